using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace LANNOLOR.TimeSeries
{
    /// <summary>
    /// ClassInterfaceType.None exposes only the implemented _ITSTimeEvents interface to COM, and a
    /// connection point queries the sink for that interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ITSTimeEvents_SinkHelper : _ITSTimeEvents
    {
        /// <summary>
        /// A provider advises one sink per handler, so usually only one of these delegates is set
        /// and the rest stay null.
        /// </summary>
        public _ITSTimeEvents_OnTimeStepRemovedEventHandler m_OnTimeStepRemovedDelegate;
        public _ITSTimeEvents_OnTimeStepRangeRemovedEventHandler m_OnTimeStepRangeRemovedDelegate;
        public _ITSTimeEvents_OnTimeStepsInsertedEventHandler m_OnTimeStepsInsertedDelegate;
        public _ITSTimeEvents_OnSetTimeEventHandler m_OnSetTimeDelegate;
        public _ITSTimeEvents_OnTimeTypeChangedEventHandler m_OnTimeTypeChangedDelegate;
        public _ITSTimeEvents_OnTimeChangedEventHandler m_OnTimeChangedDelegate;
        public _ITSTimeEvents_OnSetTimeRangeEventHandler m_OnSetTimeRangeDelegate;
        public int m_dwCookie; // The cookie we got when we Advise'd the ConnectionPoint
        /// <summary>
        /// Internal, so only this assembly creates sinks. Every delegate starts null until the
        /// provider assigns one.
        /// </summary>
        internal _ITSTimeEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnTimeStepRemovedDelegate = null;
            m_OnTimeStepRangeRemovedDelegate = null;
            m_OnTimeStepsInsertedDelegate = null;
            m_OnSetTimeDelegate = null;
            m_OnTimeTypeChangedDelegate = null;
            m_OnTimeChangedDelegate = null;
            m_OnSetTimeRangeDelegate = null;
        }
        /// <summary>
        /// The source may call any event method on any advised sink. The null check makes events
        /// this sink was not given into no-ops.
        /// </summary>
        public void OnTimeStepRemoved(object Sender, int TimeStep)
        {
            if (m_OnTimeStepRemovedDelegate != null)
                m_OnTimeStepRemovedDelegate(Sender, TimeStep);
        }
        public void OnTimeStepRangeRemoved(object Sender, int StartTimeStep, int EndTimeStep)
        {
            if (m_OnTimeStepRangeRemovedDelegate != null)
                m_OnTimeStepRangeRemovedDelegate(Sender, StartTimeStep, EndTimeStep);
        }
        public void OnTimeStepsInserted(object Sender, int FirstTimeStepIndex, int LastTimeStepIndex)
        {
            if (m_OnTimeStepsInsertedDelegate != null)
                m_OnTimeStepsInsertedDelegate(Sender, FirstTimeStepIndex, LastTimeStepIndex);
        }
        public void OnSetTime(object Sender)
        {
            if (m_OnSetTimeDelegate != null)
                m_OnSetTimeDelegate(Sender);
        }
        public void OnTimeTypeChanged(object Sender, TimeType NewTimeType)
        {
            if (m_OnTimeTypeChangedDelegate != null)
                m_OnTimeTypeChangedDelegate(Sender, NewTimeType);
        }
        public void OnTimeChanged(object Sender, int TimeStepIndex, object TimeStep)
        {
            if (m_OnTimeChangedDelegate != null)
                m_OnTimeChangedDelegate(Sender, TimeStepIndex, TimeStep);
        }
        public void OnSetTimeRange(object Sender, int FirstTimeStepIndex, int LastTimeStepIndex)
        {
            if (m_OnSetTimeRangeDelegate != null)
                m_OnSetTimeRangeDelegate(Sender, FirstTimeStepIndex, LastTimeStepIndex);
        }
    }
}
