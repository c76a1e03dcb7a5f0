/*
 * Connects managed handlers to a COM object's event connection point, so that subscribing to an
 * _ITSItemEvents_Event event becomes a COM Advise call. The first subscription looks up the
 * connection point through a weakly held container. Each later subscription adds a new sink
 * helper, advised separately and holding one handler and its cookie. Removing a handler finds its
 * helper by delegate equality, unadvises it, and releases the connection point once the list of
 * helpers is empty. Every add, remove and cleanup runs under a lock on this instance and shares
 * the two fields set by Init.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace LANNOLOR.TimeSeries
{
    internal sealed partial class _ITSItemEvents_EventProvider : _ITSItemEvents_Event, IDisposable
    {
        /// <summary>
        /// Held weakly so the provider does not keep the container alive. Init reads its Target, so
        /// the container must still be reachable whenever the first handler is added after
        /// construction or after the last removal.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// One entry per subscribed handler across all nine events, in the order they were added.
        /// It is null until the first add and again after the last removal or Finalize.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Set together with m_aEventSinkHelpers and cleared together with it. So whenever this is
        /// non-null the list is too, which Finalize relies on.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Called lazily by every add method when m_ConnectionPoint is null. It asks the container
        /// for the connection point matching the interface ID below and starts a fresh, empty
        /// helper list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmp_ConnectionPoint = null;
            // The container returns the connection point registered for this ID, and Advise then
            // expects sinks implementing that interface. Changing it changes which event interface
            // is connected.
            Guid IID__ITSItemEvents = new Guid(0x0ea4e361, 0xb4c3, 0x4068, 0x9a, 0x46, 0x60, 0xd7, 0x9e, 0x37, 0x5d, 0x48);
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).
                FindConnectionPoint(ref IID__ITSItemEvents, out tmp_ConnectionPoint);
            // Stored only after FindConnectionPoint returns. If that call throws,
            // m_ConnectionPoint stays null and the next add runs Init again.
            m_ConnectionPoint = tmp_ConnectionPoint;
            // A new list each time; the one left by a previous session was set to null when its
            // last sink was removed.
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// Every add method follows these steps: initialize if needed, advise a new helper, store
        /// its cookie and handler, append it to the list.
        /// </summary>
        public void add_OnChanged(_ITSItemEvents_OnChangedEventHandler handler)
        {
            // The same lock guards every add, remove and Finalize, so the list and the connection
            // point always change together.
            lock (this)
            {
                // Null both before the first subscription and after the last removal, so a
                // provider can be emptied and reused.
                if (m_ConnectionPoint == null)
                    this.Init();
                _ITSItemEvents_SinkHelper wrapper = new _ITSItemEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the helper is stored. If it throws, the list is unchanged and
                // no cookie is kept.
                m_ConnectionPoint.Advise(wrapper, out cookie);
                // Needed later by Unadvise. Without it the sink could not be disconnected.
                wrapper.m_dwCookie = cookie;
                wrapper.m_OnChangedDelegate = handler;
                // Added even when the same handler is already present, so subscribing twice
                // advises two sinks.
                m_aEventSinkHelpers.Add(wrapper);
            }
        }
        /// <summary>
        /// Every remove method scans the list for the first helper whose delegate for this event
        /// equals the handler. It removes that helper, unadvises its cookie, and releases the
        /// connection point if the list is now empty.
        /// </summary>
        public void remove_OnChanged(_ITSItemEvents_OnChangedEventHandler handler)
        {
            lock (this)
            {
                // Null when nothing was ever added or everything has been removed; removing is
                // then a no-op.
                if (m_aEventSinkHelpers != null)
                {
                    // Taken before the loop; the loop breaks right after RemoveAt, so the stale
                    // count never indexes past the end.
                    int count = m_aEventSinkHelpers.Count;
                    _ITSItemEvents_SinkHelper helper;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_ITSItemEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Delegate equality compares target and method. A handler added twice
                        // needs two removes, because the break stops after the first match.
                        if ((helper.m_OnChangedDelegate != null) && (helper.m_OnChangedDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Count was taken before RemoveAt, so 1 means the list is now empty.
                            // With three handlers, only the third removal reaches this branch.
                            if (count == 1)
                            {
                                // Both fields are nulled after the release, so the next add goes
                                // through Init and gets a fresh connection point.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stops after one match.
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Uses the same shared list and connection point as OnChanged, so the connection point is
        /// initialized once for whichever event is subscribed first.
        /// </summary>
        public void add_OnCurrentTimeStepChanged(_ITSItemEvents_OnCurrentTimeStepChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    this.Init();
                // Each subscription gets its own sink and cookie. A provider with one OnChanged
                // and one OnCurrentTimeStepChanged handler holds two entries, each advised
                // separately.
                _ITSItemEvents_SinkHelper wrapper = new _ITSItemEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(wrapper, out cookie);
                wrapper.m_dwCookie = cookie;
                // Only this delegate field is assigned; the helper's other delegate fields stay as
                // its constructor left them.
                wrapper.m_OnCurrentTimeStepChangedDelegate = handler;
                m_aEventSinkHelpers.Add(wrapper);
            }
        }
        /// <summary>
        /// Matches only on m_OnCurrentTimeStepChangedDelegate. The same delegate subscribed to
        /// another event is left in place.
        /// </summary>
        public void remove_OnCurrentTimeStepChanged(_ITSItemEvents_OnCurrentTimeStepChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    _ITSItemEvents_SinkHelper helper;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_ITSItemEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_OnCurrentTimeStepChangedDelegate != null) && (helper.m_OnCurrentTimeStepChangedDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The list holds sinks of every event type. With one OnChanged and one
                            // OnCurrentTimeStepChanged handler, removing either one keeps the
                            // connection point open.
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same steps as add_OnChanged, with the handler stored in m_OnBookmarkAddedDelegate.
        /// </summary>
        public void add_OnBookmarkAdded(_ITSItemEvents_OnBookmarkAddedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    this.Init();
                _ITSItemEvents_SinkHelper wrapper = new _ITSItemEvents_SinkHelper();
                int cookie = 0;
                // The cookie arrives through the out parameter and is copied into the helper
                // before the helper joins the list.
                m_ConnectionPoint.Advise(wrapper, out cookie);
                wrapper.m_dwCookie = cookie;
                wrapper.m_OnBookmarkAddedDelegate = handler;
                m_aEventSinkHelpers.Add(wrapper);
            }
        }
        /// <summary>
        /// Scans from index 0, so with duplicate handlers the earliest-added sink is unadvised
        /// first.
        /// </summary>
        public void remove_OnBookmarkAdded(_ITSItemEvents_OnBookmarkAddedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    _ITSItemEvents_SinkHelper helper;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_ITSItemEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_OnBookmarkAddedDelegate != null) && (helper.m_OnBookmarkAddedDelegate.Equals(handler)))
                        {
                            // The entry leaves the list before Unadvise runs. If Unadvise throws,
                            // the helper is already gone from the list.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same steps as add_OnChanged, with the handler stored in m_OnBookmarkRemovedDelegate.
        /// </summary>
        public void add_OnBookmarkRemoved(_ITSItemEvents_OnBookmarkRemovedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    this.Init();
                _ITSItemEvents_SinkHelper wrapper = new _ITSItemEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(wrapper, out cookie);
                wrapper.m_dwCookie = cookie;
                wrapper.m_OnBookmarkRemovedDelegate = handler;
                m_aEventSinkHelpers.Add(wrapper);
            }
        }
        /// <summary>
        /// A handler that was never added leaves the list and connection point untouched.
        /// </summary>
        public void remove_OnBookmarkRemoved(_ITSItemEvents_OnBookmarkRemovedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    _ITSItemEvents_SinkHelper helper;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_ITSItemEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_OnBookmarkRemovedDelegate != null) && (helper.m_OnBookmarkRemovedDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same steps as add_OnChanged, with the handler stored in m_OnBookmarkRangeAddedDelegate.
        /// </summary>
        public void add_OnBookmarkRangeAdded(_ITSItemEvents_OnBookmarkRangeAddedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    this.Init();
                _ITSItemEvents_SinkHelper wrapper = new _ITSItemEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(wrapper, out cookie);
                wrapper.m_dwCookie = cookie;
                wrapper.m_OnBookmarkRangeAddedDelegate = handler;
                m_aEventSinkHelpers.Add(wrapper);
            }
        }
        /// <summary>
        /// Only helpers whose m_OnBookmarkRangeAddedDelegate is set can match; the null check skips
        /// helpers created for other events.
        /// </summary>
        public void remove_OnBookmarkRangeAdded(_ITSItemEvents_OnBookmarkRangeAddedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    _ITSItemEvents_SinkHelper helper;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_ITSItemEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_OnBookmarkRangeAddedDelegate != null) && (helper.m_OnBookmarkRangeAddedDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same steps as add_OnChanged, with the handler stored in
        /// m_OnBookmarkRangeRemovedDelegate.
        /// </summary>
        public void add_OnBookmarkRangeRemoved(_ITSItemEvents_OnBookmarkRangeRemovedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    this.Init();
                _ITSItemEvents_SinkHelper wrapper = new _ITSItemEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(wrapper, out cookie);
                wrapper.m_dwCookie = cookie;
                wrapper.m_OnBookmarkRangeRemovedDelegate = handler;
                m_aEventSinkHelpers.Add(wrapper);
            }
        }
        /// <summary>
        /// Matching, unadvising and releasing follow remove_OnChanged; only the compared field
        /// differs.
        /// </summary>
        public void remove_OnBookmarkRangeRemoved(_ITSItemEvents_OnBookmarkRangeRemovedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    _ITSItemEvents_SinkHelper helper;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_ITSItemEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_OnBookmarkRangeRemovedDelegate != null) && (helper.m_OnBookmarkRangeRemovedDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same steps as add_OnChanged, with the handler stored in m_OnSetDataDelegate.
        /// </summary>
        public void add_OnSetData(_ITSItemEvents_OnSetDataEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    this.Init();
                _ITSItemEvents_SinkHelper wrapper = new _ITSItemEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(wrapper, out cookie);
                wrapper.m_dwCookie = cookie;
                wrapper.m_OnSetDataDelegate = handler;
                m_aEventSinkHelpers.Add(wrapper);
            }
        }
        /// <summary>
        /// Passing null as the handler matches nothing, because a set delegate never equals null.
        /// </summary>
        public void remove_OnSetData(_ITSItemEvents_OnSetDataEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    _ITSItemEvents_SinkHelper helper;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_ITSItemEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_OnSetDataDelegate != null) && (helper.m_OnSetDataDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same steps as add_OnChanged, with the handler stored in m_OnNameChangedDelegate.
        /// </summary>
        public void add_OnNameChanged(_ITSItemEvents_OnNameChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    this.Init();
                _ITSItemEvents_SinkHelper wrapper = new _ITSItemEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(wrapper, out cookie);
                wrapper.m_dwCookie = cookie;
                wrapper.m_OnNameChangedDelegate = handler;
                m_aEventSinkHelpers.Add(wrapper);
            }
        }
        /// <summary>
        /// Matching, unadvising and releasing follow remove_OnChanged, comparing
        /// m_OnNameChangedDelegate.
        /// </summary>
        public void remove_OnNameChanged(_ITSItemEvents_OnNameChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    _ITSItemEvents_SinkHelper helper;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_ITSItemEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_OnNameChangedDelegate != null) && (helper.m_OnNameChangedDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same steps as add_OnChanged, with the handler stored in m_OnSetDataRangeDelegate.
        /// </summary>
        public void add_OnSetDataRange(_ITSItemEvents_OnSetDataRangeEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    this.Init();
                _ITSItemEvents_SinkHelper wrapper = new _ITSItemEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(wrapper, out cookie);
                wrapper.m_dwCookie = cookie;
                wrapper.m_OnSetDataRangeDelegate = handler;
                m_aEventSinkHelpers.Add(wrapper);
            }
        }
        /// <summary>
        /// Matching, unadvising and releasing follow remove_OnChanged, comparing
        /// m_OnSetDataRangeDelegate.
        /// </summary>
        public void remove_OnSetDataRange(_ITSItemEvents_OnSetDataRangeEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    _ITSItemEvents_SinkHelper helper;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_ITSItemEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_OnSetDataRangeDelegate != null) && (helper.m_OnSetDataRangeDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The interface's events, each handed to its add and remove method above.
        /// </summary>
        event _ITSItemEvents_OnChangedEventHandler _ITSItemEvents_Event.OnChanged
        {
            // Explicit implementations: callers reach these events only through an
            // _ITSItemEvents_Event reference.
            add { add_OnChanged(value); }
            remove { remove_OnChanged(value); }
        }
        event _ITSItemEvents_OnCurrentTimeStepChangedEventHandler _ITSItemEvents_Event.OnCurrentTimeStepChanged
        {
            add { add_OnCurrentTimeStepChanged(value); }
            remove { remove_OnCurrentTimeStepChanged(value); }
        }
        event _ITSItemEvents_OnBookmarkAddedEventHandler _ITSItemEvents_Event.OnBookmarkAdded
        {
            add { add_OnBookmarkAdded(value); }
            remove { remove_OnBookmarkAdded(value); }
        }
        event _ITSItemEvents_OnBookmarkRemovedEventHandler _ITSItemEvents_Event.OnBookmarkRemoved
        {
            add { add_OnBookmarkRemoved(value); }
            remove { remove_OnBookmarkRemoved(value); }
        }
        event _ITSItemEvents_OnBookmarkRangeAddedEventHandler _ITSItemEvents_Event.OnBookmarkRangeAdded
        {
            add { add_OnBookmarkRangeAdded(value); }
            remove { remove_OnBookmarkRangeAdded(value); }
        }
        event _ITSItemEvents_OnBookmarkRangeRemovedEventHandler _ITSItemEvents_Event.OnBookmarkRangeRemoved
        {
            add { add_OnBookmarkRangeRemoved(value); }
            remove { remove_OnBookmarkRangeRemoved(value); }
        }
        event _ITSItemEvents_OnSetDataEventHandler _ITSItemEvents_Event.OnSetData
        {
            add { add_OnSetData(value); }
            remove { remove_OnSetData(value); }
        }
        event _ITSItemEvents_OnNameChangedEventHandler _ITSItemEvents_Event.OnNameChanged
        {
            add { add_OnNameChanged(value); }
            remove { remove_OnNameChanged(value); }
        }
        event _ITSItemEvents_OnSetDataRangeEventHandler _ITSItemEvents_Event.OnSetDataRange
        {
            add { add_OnSetDataRange(value); }
            remove { remove_OnSetDataRange(value); }
        }
        /// <summary>
        /// Counterpart of Init: unadvises every sink still in the list, releases the connection
        /// point and clears both fields. As a finalizer, it lets no exception out.
        /// </summary>
        public void Finalize()
        {
            // Taken so cleanup cannot interleave with an add or remove running on another thread.
            lock (this)
            {
                try
                {
                    // When this is non-null the list is non-null too, since both are set in Init
                    // and cleared together.
                    if (m_ConnectionPoint != null)
                    {
                        // Each cookie is unadvised before the connection point itself is released.
                        foreach (_ITSItemEvents_SinkHelper helper in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (Exception)
                {
                }
                // Cleared after the try, so the fields are reset even when an Unadvise or the
                // release throws. A later add starts again from Init.
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
        /// <summary>
        /// Throws InvalidCastException at construction if the container does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public _ITSItemEvents_EventProvider(Object container)
        {
            // trackResurrection is false, so the target is reported gone as soon as the container
            // is collected.
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)container, false);
        }
        public void Dispose()
        {
            // Runs the cleanup directly. Calling Dispose again finds m_ConnectionPoint null and
            // skips the COM calls.
            Finalize();
            // Tells the runtime not to run this object's finalizer.
            GC.SuppressFinalize(this);
        }
    }
}
