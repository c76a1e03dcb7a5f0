/*
 * Declares the .NET event interfaces for four COM source interfaces: object, item, time and
 * connection. Handlers added to these events go through the provider named in ComEventInterface.
 * In the tests, a provider is obtained from a component with Events, and raising a
 * source-interface method on that component reaches only the handlers of the matching event.
 */
using System;
using System.Runtime.InteropServices;

namespace LANNOLOR.TimeSeries
{
	/// <summary>
	/// .NET view of a source interface: one event per method. ComEventInterface names the provider
	/// that the runtime creates, with the COM object as its container, when a handler is added.
	/// </summary>
	[ComEventInterface(typeof(_ITSObjectEvents), typeof(_ITSObjectEvents_EventProvider))]
	public interface _ITSObjectEvents_Event
	{
		/// <summary>
		/// The object interface has three events. Each delegate's parameters follow its source
		/// method, with the raising object first.
		/// </summary>
		event _ITSObjectEvents_OnItemRemovedEventHandler OnItemRemoved;
		event _ITSObjectEvents_OnItemAddedEventHandler OnItemAdded;
		event _ITSObjectEvents_OnDeleteValueChangedEventHandler OnDeleteValueChanged;
	}

	[ComEventInterface(typeof(_ITSItemEvents), typeof(_ITSItemEvents_EventProvider))]
	public interface _ITSItemEvents_Event
	{
		/// <summary>
		/// The item interface has nine events. The tests check that raising OnSetData or
		/// OnNameChanged never calls an OnChanged handler.
		/// </summary>
		event _ITSItemEvents_OnChangedEventHandler OnChanged;
		event _ITSItemEvents_OnCurrentTimeStepChangedEventHandler OnCurrentTimeStepChanged;
		event _ITSItemEvents_OnBookmarkAddedEventHandler OnBookmarkAdded;
		event _ITSItemEvents_OnBookmarkRemovedEventHandler OnBookmarkRemoved;
		event _ITSItemEvents_OnBookmarkRangeAddedEventHandler OnBookmarkRangeAdded;
		event _ITSItemEvents_OnBookmarkRangeRemovedEventHandler OnBookmarkRangeRemoved;
		event _ITSItemEvents_OnSetDataEventHandler OnSetData;
		event _ITSItemEvents_OnNameChangedEventHandler OnNameChanged;
		event _ITSItemEvents_OnSetDataRangeEventHandler OnSetDataRange;
	}

	[ComEventInterface(typeof(_ITSTimeEvents), typeof(_ITSTimeEvents_EventProvider))]
	public interface _ITSTimeEvents_Event
	{
		/// <summary>
		/// The time interface has seven events. OnTimeTypeChanged passes the previous TimeType, for
		/// example Equidistant_Calendar in the tests.
		/// </summary>
		event _ITSTimeEvents_OnTimeStepRemovedEventHandler OnTimeStepRemoved;
		event _ITSTimeEvents_OnTimeStepRangeRemovedEventHandler OnTimeStepRangeRemoved;
		event _ITSTimeEvents_OnTimeStepsInsertedEventHandler OnTimeStepsInserted;
		event _ITSTimeEvents_OnSetTimeEventHandler OnSetTime;
		event _ITSTimeEvents_OnTimeTypeChangedEventHandler OnTimeTypeChanged;
		event _ITSTimeEvents_OnTimeChangedEventHandler OnTimeChanged;
		event _ITSTimeEvents_OnSetTimeRangeEventHandler OnSetTimeRange;
	}

	[ComEventInterface(typeof(_ITSConnectionEvents), typeof(_ITSConnectionEvents_EventProvider))]
	public interface _ITSConnectionEvents_Event
	{
		/// <summary>
		/// This is the only connection event. Its handler gets the sender and the old title as a
		/// string.
		/// </summary>
		event _ITSConnectionEvents_OnTitleChangedEventHandler OnTitleChanged;
	}
}
