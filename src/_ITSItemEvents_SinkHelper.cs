/*
 * Receives the callbacks of the COM _ITSItemEvents source interface and forwards each one to a
 * managed delegate. Each callback has its own delegate field, and its method calls that delegate
 * with the arguments unchanged when the field is set. A callback whose field is null is dropped
 * without effect. The cookie field holds the connection identifier under which this sink was
 * registered.
 */
using System.Security.Permissions;
using System.Runtime.InteropServices;
namespace LANNOLOR.TimeSeries
{
	/// <summary>
	/// ClassInterfaceType.None makes COM see only the implemented _ITSItemEvents interface, with no
	/// generated class interface; FHidden marks the type as hidden in the type library.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None),TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _ITSItemEvents_SinkHelper : LANNOLOR.TimeSeries._ITSItemEvents
	{

		/// <summary>
		/// One delegate per callback; a null field means that callback is ignored, and several
		/// fields may be set on one instance.
		/// </summary>
		public LANNOLOR.TimeSeries._ITSItemEvents_OnChangedEventHandler m_OnChangedDelegate;
		public LANNOLOR.TimeSeries._ITSItemEvents_OnCurrentTimeStepChangedEventHandler m_OnCurrentTimeStepChangedDelegate;
		public LANNOLOR.TimeSeries._ITSItemEvents_OnBookmarkAddedEventHandler m_OnBookmarkAddedDelegate;
		public LANNOLOR.TimeSeries._ITSItemEvents_OnBookmarkRemovedEventHandler m_OnBookmarkRemovedDelegate;
		public LANNOLOR.TimeSeries._ITSItemEvents_OnBookmarkRangeAddedEventHandler m_OnBookmarkRangeAddedDelegate;
		public LANNOLOR.TimeSeries._ITSItemEvents_OnBookmarkRangeRemovedEventHandler m_OnBookmarkRangeRemovedDelegate;
		public LANNOLOR.TimeSeries._ITSItemEvents_OnSetDataEventHandler m_OnSetDataDelegate;
		public LANNOLOR.TimeSeries._ITSItemEvents_OnNameChangedEventHandler m_OnNameChangedDelegate;
		public LANNOLOR.TimeSeries._ITSItemEvents_OnSetDataRangeEventHandler m_OnSetDataRangeDelegate;
		/// <summary>
		/// Connection cookie, zero until whoever advises this sink stores the value that Advise
		/// returned.
		/// </summary>
		public int m_dwCookie;
		
		public void OnChanged(object sender, int timeStepNr, object oldValue)
		{
			if (m_OnChangedDelegate != null)
			{
				m_OnChangedDelegate(sender, timeStepNr, oldValue);
			}
		}

		public void OnCurrentTimeStepChanged(object sender, int oldCurrentTimeStep)
		{
			if (m_OnCurrentTimeStepChangedDelegate != null)
			{
				m_OnCurrentTimeStepChangedDelegate(sender, oldCurrentTimeStep);
			}
		}

		public void OnBookmarkAdded(object sender, int bookmarkNr, int timeStepNr)
		{
			if (m_OnBookmarkAddedDelegate != null)
			{
				m_OnBookmarkAddedDelegate(sender, bookmarkNr, timeStepNr);
			}
		}

		public void OnBookmarkRemoved(object sender, int oldBookmarkNr, int oldTimeStepNr)
		{
			if (m_OnBookmarkRemovedDelegate != null)
			{
				m_OnBookmarkRemovedDelegate(sender, oldBookmarkNr, oldTimeStepNr);
			}
		}

		/// <summary>
		/// startTimeStepNr and endTimeStepNr are forwarded exactly as received. Nothing here checks their
		/// order or range.
		/// </summary>
		public void OnBookmarkRangeAdded(object sender, int startTimeStepNr, int endTimeStepNr)
		{
			if (m_OnBookmarkRangeAddedDelegate != null)
			{
				m_OnBookmarkRangeAddedDelegate(sender, startTimeStepNr, endTimeStepNr);
			}
		}

		public void OnBookmarkRangeRemoved(object sender, int oldStartTimeStepNr, int oldEndTimeStepNr)
		{
			if (m_OnBookmarkRangeRemovedDelegate != null)
			{
				m_OnBookmarkRangeRemovedDelegate(sender, oldStartTimeStepNr, oldEndTimeStepNr);
			}
		}

		public void OnSetData(object sender)
		{
			if (m_OnSetDataDelegate != null)
			{
				m_OnSetDataDelegate(sender);
			}
		}

		/// <summary>
		/// previousName is passed through as received, including null.
		/// </summary>
		public void OnNameChanged(object sender, string previousName)
		{
			if (m_OnNameChangedDelegate != null)
			{
				m_OnNameChangedDelegate(sender, previousName);
			}
		}

		public void OnSetDataRange(object sender, int startTimeStepNr, int endTimeStepNr)
		{
			if (m_OnSetDataRangeDelegate != null)
			{
				m_OnSetDataRangeDelegate(sender, startTimeStepNr, endTimeStepNr);
			}
		}

		/// <summary>
		/// The constructor is internal, so only code in this assembly can create sinks; every
		/// delegate starts null, so a new sink ignores all callbacks until a field is assigned.
		/// </summary>
		internal _ITSItemEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnChangedDelegate = null;
			m_OnCurrentTimeStepChangedDelegate = null;
			m_OnBookmarkAddedDelegate = null;
			m_OnBookmarkRemovedDelegate = null;
			m_OnBookmarkRangeAddedDelegate = null;
			m_OnBookmarkRangeRemovedDelegate = null;
			m_OnSetDataDelegate = null;
			m_OnNameChangedDelegate = null;
			m_OnSetDataRangeDelegate = null;
		}
	}
}
