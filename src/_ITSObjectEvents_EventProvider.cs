/*
 * Connects managed handlers for the three _ITSObjectEvents callbacks to a COM connection point and
 * disconnects them again. The connection point is looked up lazily by Init on the first add, from
 * a container held only through a weak reference. Each add creates a fresh sink helper, advises
 * it, records its cookie and keeps it in a list. Each remove finds the first sink whose matching
 * delegate equals the handler and unadvises it. When that sink was the last one, the remove also
 * releases the connection point and drops the list, so the next add starts over through Init.
 * Finalize, also reached through Dispose, tears down whatever is still connected.
 */
using System.Security.Permissions;
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace LANNOLOR.TimeSeries
{
	internal sealed partial class _ITSObjectEvents_EventProvider : LANNOLOR.TimeSeries._ITSObjectEvents_Event, IDisposable
	{

		/// <summary>
		/// Weak, so this provider does not keep the event source alive; Init needs the container
		/// still to be reachable when it runs.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;
		/// <summary>
		/// Sinks currently advised, one per added handler; null before the first add and after the
		/// last removal or Finalize.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means not connected; every add checks it to decide whether Init must run first.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
		
		private void Init()
		{
			IConnectionPoint pCP;
			// Interface id of the source interface, built from a fixed byte table;
			// FindConnectionPoint uses it to pick the right connection point.
			System.Guid IID__ITSObjectEvents = new System.Guid(new byte[] { 117, 10, 236, 231, 75, 163, 220, 72, 138, 80, 72, 235, 87, 142, 44, 51 });
			((IConnectionPointContainer) (m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref IID__ITSObjectEvents, out pCP);
			m_ConnectionPoint = pCP;
			// Init runs only while the connection point is null, and the list is null then as
			// well, so the two fields are always set together.
			m_aEventSinkHelpers = new ArrayList();
		}
		
		public void add_OnItemRemoved(LANNOLOR.TimeSeries._ITSObjectEvents_OnItemRemovedEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				// A new sink is created for each add, even for a handler already added, so the
				// same handler added twice is advised twice and called twice per event.
				LANNOLOR.TimeSeries._ITSObjectEvents_SinkHelper TSObject_SinkHelper = new LANNOLOR.TimeSeries._ITSObjectEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(TSObject_SinkHelper, out cookie);
				TSObject_SinkHelper.m_dwCookie = cookie;
				// Only this one delegate is set, so the other two callbacks that reach this sink
				// are ignored by its null checks.
				TSObject_SinkHelper.m_OnItemRemovedDelegate = value;
				m_aEventSinkHelpers.Add(TSObject_SinkHelper);
			}
		}
		
		public void remove_OnItemRemoved(LANNOLOR.TimeSeries._ITSObjectEvents_OnItemRemovedEventHandler value)
		{
			lock (this)
			{
				// Null when nothing was ever added or everything was removed, which makes removal
				// a no-op.
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							LANNOLOR.TimeSeries._ITSObjectEvents_SinkHelper TSObject_SinkHelper = (LANNOLOR.TimeSeries._ITSObjectEvents_SinkHelper) (m_aEventSinkHelpers[i]);
							// Delegate equality compares target and method, so a newly created
							// delegate for the same method matches. Only the first match is
							// removed, so a handler added twice needs two removes.
							if ((TSObject_SinkHelper.m_OnItemRemovedDelegate != null) && TSObject_SinkHelper.m_OnItemRemovedDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(TSObject_SinkHelper.m_dwCookie);
								// count is the size before RemoveAt. Example: with one sink, count
								// is 1, the list is now empty, and the connection point is
								// released. With two sinks, count is 2 and the connection stays.
								if (1 >= count)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						}
						while (i < count);
					}
				}
			}
		}
		
		public void add_OnItemAdded(LANNOLOR.TimeSeries._ITSObjectEvents_OnItemAddedEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				LANNOLOR.TimeSeries._ITSObjectEvents_SinkHelper TSObject_SinkHelper = new LANNOLOR.TimeSeries._ITSObjectEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(TSObject_SinkHelper, out cookie);
				TSObject_SinkHelper.m_dwCookie = cookie;
				TSObject_SinkHelper.m_OnItemAddedDelegate = value;
				m_aEventSinkHelpers.Add(TSObject_SinkHelper);
			}
		}
		
		public void remove_OnItemAdded(LANNOLOR.TimeSeries._ITSObjectEvents_OnItemAddedEventHandler value)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							LANNOLOR.TimeSeries._ITSObjectEvents_SinkHelper TSObject_SinkHelper = (LANNOLOR.TimeSeries._ITSObjectEvents_SinkHelper) (m_aEventSinkHelpers[i]);
							if ((TSObject_SinkHelper.m_OnItemAddedDelegate != null) && TSObject_SinkHelper.m_OnItemAddedDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(TSObject_SinkHelper.m_dwCookie);
								if (1 >= count)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						}
						while (i < count);
					}
				}
			}
		}
		
		public void add_OnDeleteValueChanged(LANNOLOR.TimeSeries._ITSObjectEvents_OnDeleteValueChangedEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				LANNOLOR.TimeSeries._ITSObjectEvents_SinkHelper TSObject_SinkHelper = new LANNOLOR.TimeSeries._ITSObjectEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(TSObject_SinkHelper, out cookie);
				TSObject_SinkHelper.m_dwCookie = cookie;
				TSObject_SinkHelper.m_OnDeleteValueChangedDelegate = value;
				m_aEventSinkHelpers.Add(TSObject_SinkHelper);
			}
		}
		
		public void remove_OnDeleteValueChanged(LANNOLOR.TimeSeries._ITSObjectEvents_OnDeleteValueChangedEventHandler value)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							LANNOLOR.TimeSeries._ITSObjectEvents_SinkHelper TSObject_SinkHelper = (LANNOLOR.TimeSeries._ITSObjectEvents_SinkHelper) (m_aEventSinkHelpers[i]);
							if ((TSObject_SinkHelper.m_OnDeleteValueChangedDelegate != null) && TSObject_SinkHelper.m_OnDeleteValueChangedDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(TSObject_SinkHelper.m_dwCookie);
								if (1 >= count)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						}
						while (i < count);
					}
				}
			}
		}
		
		/// <summary>
		/// Explicit interface events route += and -= to the public add_ and remove_ methods.
		/// </summary>
		event LANNOLOR.TimeSeries._ITSObjectEvents_OnItemRemovedEventHandler LANNOLOR.TimeSeries._ITSObjectEvents_Event.OnItemRemoved
		{
			add { add_OnItemRemoved(value); }
			remove { remove_OnItemRemoved(value); }
		}
		
		event LANNOLOR.TimeSeries._ITSObjectEvents_OnItemAddedEventHandler LANNOLOR.TimeSeries._ITSObjectEvents_Event.OnItemAdded
		{
			add { add_OnItemAdded(value); }
			remove { remove_OnItemAdded(value); }
		}
		
		event LANNOLOR.TimeSeries._ITSObjectEvents_OnDeleteValueChangedEventHandler LANNOLOR.TimeSeries._ITSObjectEvents_Event.OnDeleteValueChanged
		{
			add { add_OnDeleteValueChanged(value); }
			remove { remove_OnDeleteValueChanged(value); }
		}
		
		/// <summary>
		/// Counterpart of Init: unadvises every sink still in the list, releases the connection
		/// point and clears both fields. As a finalizer, it lets no exception out.
		/// </summary>
		public void Finalize()
		{
			lock (this)
			{
				try
				{
					// A non-null connection point implies a non-null list, because Init sets both
					// and every teardown clears both.
					if (m_ConnectionPoint != null)
					{
						foreach (LANNOLOR.TimeSeries._ITSObjectEvents_SinkHelper TSObject_SinkHelper in m_aEventSinkHelpers)
						{
							m_ConnectionPoint.Unadvise(TSObject_SinkHelper.m_dwCookie);
						}
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
					}
				}
				catch (Exception)
				{
				}
				// These run outside the try, so the fields are reset even when Unadvise or
				// ReleaseComObject throws, and a later add calls Init again.
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
		
		/// <summary>
		/// The cast throws InvalidCastException when the object does not implement
		/// IConnectionPointContainer; trackResurrection is false.
		/// </summary>
		public _ITSObjectEvents_EventProvider(object ConnectionPointContainerObj)
		{
			m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer) ConnectionPointContainerObj, false);
		}
		
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	}
}
