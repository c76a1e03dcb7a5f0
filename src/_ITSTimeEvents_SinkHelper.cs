/*
 * Receives calls on the COM _ITSTimeEvents interface and forwards each event to the managed
 * delegate stored for it. An event whose field is null is ignored on this sink. m_dwCookie keeps
 * the cookie that Advise returned, for a later Unadvise.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace LANNOLOR.TimeSeries
{
    /// <summary>
    /// With ClassInterfaceType.None, COM callers see only the implemented _ITSTimeEvents interface.
    /// FHidden marks the type as hidden in the type library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ITSTimeEvents_SinkHelper : _ITSTimeEvents
    {
        /// <summary>
        /// One field per event; any field left null makes that event a no-op on this sink.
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
        /// Internal, so only code in this assembly can create sinks; all fields start empty until
        /// the subscriber fills them.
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
        /// Checks for null, then passes the sender and time step number through unchanged.
        /// </summary>
        public void OnTimeStepRemoved(object Sender, int TimeStepNr)
        {
            if (m_OnTimeStepRemovedDelegate != null)
                m_OnTimeStepRemovedDelegate(Sender, TimeStepNr);
        }
        /// <summary>
        /// The start and end step numbers are forwarded as received; no ordering between them is
        /// checked here.
        /// </summary>
        public void OnTimeStepRangeRemoved(object Sender, int StartTimeStepNr, int EndTimeStepNr)
        {
            if (m_OnTimeStepRangeRemovedDelegate != null)
                m_OnTimeStepRangeRemovedDelegate(Sender, StartTimeStepNr, EndTimeStepNr);
        }
        /// <summary>
        /// Forwards the insert position and the count of inserted steps unchanged.
        /// </summary>
        public void OnTimeStepsInserted(object Sender, int TimeStepNr, int NrTimeSteps)
        {
            if (m_OnTimeStepsInsertedDelegate != null)
                m_OnTimeStepsInsertedDelegate(Sender, TimeStepNr, NrTimeSteps);
        }
        public void OnSetTime(object Sender)
        {
            if (m_OnSetTimeDelegate != null)
                m_OnSetTimeDelegate(Sender);
        }
        /// <summary>
        /// Forwards the TimeType value received from the COM caller.
        /// </summary>
        public void OnTimeTypeChanged(object Sender, TimeType OldTimeType)
        {
            if (m_OnTimeTypeChangedDelegate != null)
                m_OnTimeTypeChangedDelegate(Sender, OldTimeType);
        }
        /// <summary>
        /// OldTimeValue is passed through as the same object reference, without conversion.
        /// </summary>
        public void OnTimeChanged(object Sender, int TimeStepNr, object OldTimeValue)
        {
            if (m_OnTimeChangedDelegate != null)
                m_OnTimeChangedDelegate(Sender, TimeStepNr, OldTimeValue);
        }
        /// <summary>
        /// Same null check and pass-through as OnTimeStepRangeRemoved.
        /// </summary>
        public void OnSetTimeRange(object Sender, int StartTimeStepNr, int EndTimeStepNr)
        {
            if (m_OnSetTimeRangeDelegate != null)
                m_OnSetTimeRangeDelegate(Sender, StartTimeStepNr, EndTimeStepNr);
        }
    }
}
