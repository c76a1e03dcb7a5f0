/*
 * Bridges COM connection-point events into .NET events and declares COM wrappers used by
 * time-series code. Each event provider is built with a COM object that must implement
 * IConnectionPointContainer and holds that object only weakly. On its first subscription it looks
 * up one connection point and creates an empty sink list. Every add advises a new sink helper that
 * carries the handler and its cookie. Every remove unadvises the matching helper. When the list
 * empties, the connection point is released and the provider returns to its uninitialized state,
 * so the next add starts over. The rest declares runtime-implemented COM dialog classes, a dual
 * bridge interface and a small enum.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Threading;

namespace LANNOLOR.TimeSeries
{

	#region _ITSTimeEvents_EventProvider
	/// <summary>
	/// Provider for the time-events connection point. All seven events share one connection point
	/// and one sink list, and every accessor and Dispose serialize on the instance's own monitor.
	/// </summary>
	internal sealed class _ITSTimeEvents_EventProvider : _ITSTimeEvents_Event, IDisposable
	{
		/// <summary>
		/// Held weakly, so the provider on its own does not keep the container reachable. Init
		/// reads its Target each time it runs.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;
		/// <summary>
		/// Null until Init runs, and set back to null when the last helper is removed or on
		/// Dispose. Each entry is a sink helper with the handler for exactly one event set and a
		/// cookie.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means not yet initialized, or released. The add accessors test this field, not the
		/// list, to decide whether to call Init.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		// Helper function to initialize the connection point
		private void Init()
		{
			// Called only from add accessors, under the monitor, when no connection point is held.
			// It replaces both the connection point and the list.
			System.Runtime.InteropServices.ComTypes.IConnectionPoint cpoint = null;
			System.Runtime.InteropServices.ComTypes.IConnectionPointContainer cpointcontainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) m_wkConnectionPointContainer.Target;
			// The 16 bytes form the GUID of the outgoing event interface whose connection point is
			// requested from the container.
			Guid tmpEventGuid = new Guid(new byte[] { 108, 252, 153, 181, 144, 230, 113, 66, 144, 64, 71, 132, 189, 29, 208, 113 });
			// The cookies returned by Advise later on are only meaningful for the connection point
			// found here.
			cpointcontainer.FindConnectionPoint(ref tmpEventGuid, out cpoint);
			m_ConnectionPoint = cpoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		// Implementation of "event OnTimeStepRemovedEventHandler  OnTimeStepRemoved"
		public event _ITSTimeEvents_OnTimeStepRemovedEventHandler OnTimeStepRemoved
		{
			// Each add makes its own helper and Advise call, even for a handler already
			// subscribed. Adding the same handler twice gives two helpers and two cookies, and one
			// remove drops only one of them.
			add
			{
				try
				{
					Monitor.Enter(this);
					if (m_ConnectionPoint == null) {
						Init();
					}
					
					// Create a new sink helper
					_ITSTimeEvents_SinkHelper sinkHelper = new _ITSTimeEvents_SinkHelper();
					int cookie = 0;
					// Advise hands back the cookie, which is the only key Unadvise accepts. It is
					// stored on the helper so remove and Dispose can find it.
					m_ConnectionPoint.Advise(sinkHelper, out cookie);

					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_OnTimeStepRemovedDelegate = value;
					// The helper joins the shared list only after Advise succeeded. If Advise
					// throws, nothing is recorded and the monitor is still released by finally.
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}

			// Searches the shared list for the first helper whose OnTimeStepRemoved field equals
			// the handler, then drops and unadvises that one helper. If nothing was ever added
			// (list null) or no helper matches, it does nothing.
			remove
			{
				try
				{
					Monitor.Enter(this);
					
					if (m_aEventSinkHelpers != null)
					{
						
						int count = m_aEventSinkHelpers.Count;
						// Count is read once. This holds only because the loop breaks right after
						// RemoveAt, so the index never runs past the shortened list.
						for (int i = 0; i < count; ++i)
						{
							_ITSTimeEvents_SinkHelper sinkHelper = ((_ITSTimeEvents_SinkHelper)(m_aEventSinkHelpers[i]));
							Delegate d = sinkHelper.m_OnTimeStepRemovedDelegate;
							// Helpers created for other events leave this field null and are
							// skipped. Delegate equality compares target and method, so an
							// equivalent new delegate instance still matches.
							if (d != null && d.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								
								// Release happens only when no helper of any event remains.
								// Example: add OnSetTime and OnTimeChanged gives two helpers;
								// removing OnSetTime leaves a count of 1 and the connection point
								// stays; removing OnTimeChanged then gives 0, so it is released
								// and the next add calls Init again.
								if (m_aEventSinkHelpers.Count == 0) {
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}
		// Implementation of "event OnTimeStepRangeRemovedEventHandler  OnTimeStepRangeRemoved"
		public event _ITSTimeEvents_OnTimeStepRangeRemovedEventHandler OnTimeStepRangeRemoved
		{
			// Same lazy-init and advise steps as OnTimeStepRemoved, with the handler stored in the
			// range-removed field.
			add
			{
				try
				{
					Monitor.Enter(this);
					if (m_ConnectionPoint == null) {
						Init();
					}
					
					// Create a new sink helper
					_ITSTimeEvents_SinkHelper sinkHelper = new _ITSTimeEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(sinkHelper, out cookie);

					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_OnTimeStepRangeRemovedDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}

			// Matches only helpers whose range-removed field equals the handler. Emptying the list
			// releases the shared connection point.
			remove
			{
				try
				{
					Monitor.Enter(this);
					
					if (m_aEventSinkHelpers != null)
					{
						
						int count = m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; ++i)
						{
							_ITSTimeEvents_SinkHelper sinkHelper = ((_ITSTimeEvents_SinkHelper)(m_aEventSinkHelpers[i]));
							Delegate d = sinkHelper.m_OnTimeStepRangeRemovedDelegate;
							if (d != null && d.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								
								if (m_aEventSinkHelpers.Count == 0) {
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}
		// Implementation of "event OnTimeStepsInsertedEventHandler  OnTimeStepsInserted"
		public event _ITSTimeEvents_OnTimeStepsInsertedEventHandler OnTimeStepsInserted
		{
			// Same add pattern, storing the handler in the inserted field of a fresh helper.
			add
			{
				try
				{
					Monitor.Enter(this);
					if (m_ConnectionPoint == null) {
						Init();
					}
					
					// Create a new sink helper
					_ITSTimeEvents_SinkHelper sinkHelper = new _ITSTimeEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(sinkHelper, out cookie);

					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_OnTimeStepsInsertedDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}

			// Same remove pattern, keyed on the inserted field.
			remove
			{
				try
				{
					Monitor.Enter(this);
					
					if (m_aEventSinkHelpers != null)
					{
						
						int count = m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; ++i)
						{
							_ITSTimeEvents_SinkHelper sinkHelper = ((_ITSTimeEvents_SinkHelper)(m_aEventSinkHelpers[i]));
							Delegate d = sinkHelper.m_OnTimeStepsInsertedDelegate;
							if (d != null && d.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								
								if (m_aEventSinkHelpers.Count == 0) {
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}
		// Implementation of "event OnSetTimeEventHandler  OnSetTime"
		public event _ITSTimeEvents_OnSetTimeEventHandler OnSetTime
		{
			// Same add pattern, storing the handler in the set-time field.
			add
			{
				try
				{
					Monitor.Enter(this);
					if (m_ConnectionPoint == null) {
						Init();
					}
					
					// Create a new sink helper
					_ITSTimeEvents_SinkHelper sinkHelper = new _ITSTimeEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(sinkHelper, out cookie);

					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_OnSetTimeDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}

			// Same remove pattern, keyed on the set-time field.
			remove
			{
				try
				{
					Monitor.Enter(this);
					
					if (m_aEventSinkHelpers != null)
					{
						
						int count = m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; ++i)
						{
							_ITSTimeEvents_SinkHelper sinkHelper = ((_ITSTimeEvents_SinkHelper)(m_aEventSinkHelpers[i]));
							Delegate d = sinkHelper.m_OnSetTimeDelegate;
							if (d != null && d.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								
								if (m_aEventSinkHelpers.Count == 0) {
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}
		// Implementation of "event OnTimeTypeChangedEventHandler  OnTimeTypeChanged"
		public event _ITSTimeEvents_OnTimeTypeChangedEventHandler OnTimeTypeChanged
		{
			// Same add pattern, storing the handler in the time-type-changed field.
			add
			{
				try
				{
					Monitor.Enter(this);
					if (m_ConnectionPoint == null) {
						Init();
					}
					
					// Create a new sink helper
					_ITSTimeEvents_SinkHelper sinkHelper = new _ITSTimeEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(sinkHelper, out cookie);

					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_OnTimeTypeChangedDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}

			// Same remove pattern, keyed on the time-type-changed field.
			remove
			{
				try
				{
					Monitor.Enter(this);
					
					if (m_aEventSinkHelpers != null)
					{
						
						int count = m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; ++i)
						{
							_ITSTimeEvents_SinkHelper sinkHelper = ((_ITSTimeEvents_SinkHelper)(m_aEventSinkHelpers[i]));
							Delegate d = sinkHelper.m_OnTimeTypeChangedDelegate;
							if (d != null && d.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								
								if (m_aEventSinkHelpers.Count == 0) {
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}
		// Implementation of "event OnTimeChangedEventHandler  OnTimeChanged"
		public event _ITSTimeEvents_OnTimeChangedEventHandler OnTimeChanged
		{
			// Same add pattern, storing the handler in the time-changed field.
			add
			{
				try
				{
					Monitor.Enter(this);
					if (m_ConnectionPoint == null) {
						Init();
					}
					
					// Create a new sink helper
					_ITSTimeEvents_SinkHelper sinkHelper = new _ITSTimeEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(sinkHelper, out cookie);

					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_OnTimeChangedDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}

			// Same remove pattern, keyed on the time-changed field.
			remove
			{
				try
				{
					Monitor.Enter(this);
					
					if (m_aEventSinkHelpers != null)
					{
						
						int count = m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; ++i)
						{
							_ITSTimeEvents_SinkHelper sinkHelper = ((_ITSTimeEvents_SinkHelper)(m_aEventSinkHelpers[i]));
							Delegate d = sinkHelper.m_OnTimeChangedDelegate;
							if (d != null && d.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								
								if (m_aEventSinkHelpers.Count == 0) {
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}
		// Implementation of "event OnSetTimeRangeEventHandler  OnSetTimeRange"
		public event _ITSTimeEvents_OnSetTimeRangeEventHandler OnSetTimeRange
		{
			// Same add pattern, storing the handler in the set-time-range field.
			add
			{
				try
				{
					Monitor.Enter(this);
					if (m_ConnectionPoint == null) {
						Init();
					}
					
					// Create a new sink helper
					_ITSTimeEvents_SinkHelper sinkHelper = new _ITSTimeEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(sinkHelper, out cookie);

					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_OnSetTimeRangeDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}

			// Same remove pattern, keyed on the set-time-range field.
			remove
			{
				try
				{
					Monitor.Enter(this);
					
					if (m_aEventSinkHelpers != null)
					{
						
						int count = m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; ++i)
						{
							_ITSTimeEvents_SinkHelper sinkHelper = ((_ITSTimeEvents_SinkHelper)(m_aEventSinkHelpers[i]));
							Delegate d = sinkHelper.m_OnSetTimeRangeDelegate;
							if (d != null && d.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								
								if (m_aEventSinkHelpers.Count == 0) {
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}
		
		
		/// <summary>
		/// The cast throws InvalidCastException at construction if the object does not implement
		/// IConnectionPointContainer. No connection point is looked up until the first add.
		/// </summary>
		public _ITSTimeEvents_EventProvider(object container)
		{
			// Store the ConnectionPointContainer as a weak reference
			m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container);
		}

		/// <summary>
		/// Unadvises every sink still in the list, releases the connection point and clears both
		/// fields, letting no exception out, then suppresses finalization.
		/// </summary>
		public void Dispose()
		{
			lock (this)
			{
				try
				{
					if (m_ConnectionPoint != null)
					{
						// Unadvises every remaining helper whatever event it serves, using each
						// helper's own cookie.
						foreach (_ITSTimeEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
					}
				}
				catch (Exception)
				{
				}
				// These assignments sit outside the try, so both fields are cleared even when
				// Unadvise or ReleaseComObject threw. An add after Dispose would run Init again.
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
			GC.SuppressFinalize(this);
		}
	}
	#endregion

	#region _ITSConnectionEvents_EventProvider
	/// <summary>
	/// Same design as the time-events provider, but for a connection point with a single event,
	/// OnTitleChanged.
	/// </summary>
	internal sealed class _ITSConnectionEvents_EventProvider : _ITSConnectionEvents_Event, IDisposable
	{
		private WeakReference m_wkConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		// Helper function to initialize the connection point
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint cpoint = null;
			System.Runtime.InteropServices.ComTypes.IConnectionPointContainer cpointcontainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) m_wkConnectionPointContainer.Target;
			// A different 16-byte GUID, so this provider asks the container for a different
			// connection point than the time-events provider.
			Guid tmpEventGuid = new Guid(new byte[] { 69, 149, 115, 32, 114, 146, 168, 77, 143, 106, 92, 201, 218, 63, 228, 161 });
			cpointcontainer.FindConnectionPoint(ref tmpEventGuid, out cpoint);
			m_ConnectionPoint = cpoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		// Implementation of "event OnTitleChangedEventHandler  OnTitleChanged"
		public event _ITSConnectionEvents_OnTitleChangedEventHandler OnTitleChanged
		{
			// Lazily initializes, advises a fresh helper and records its cookie and handler, all
			// under the instance monitor.
			add
			{
				try
				{
					Monitor.Enter(this);
					if (m_ConnectionPoint == null) {
						Init();
					}
					
					// Create a new sink helper
					_ITSConnectionEvents_SinkHelper sinkHelper = new _ITSConnectionEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(sinkHelper, out cookie);

					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_OnTitleChangedDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}

			// Removes and unadvises the first helper whose handler equals the given one. When none
			// remain, it releases the connection point and nulls both fields.
			remove
			{
				try
				{
					Monitor.Enter(this);
					
					if (m_aEventSinkHelpers != null)
					{
						
						int count = m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; ++i)
						{
							_ITSConnectionEvents_SinkHelper sinkHelper = ((_ITSConnectionEvents_SinkHelper)(m_aEventSinkHelpers[i]));
							Delegate d = sinkHelper.m_OnTitleChangedDelegate;
							if (d != null && d.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								
								if (m_aEventSinkHelpers.Count == 0) {
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}
		
		
		public _ITSConnectionEvents_EventProvider(object container)
		{
			// Store the ConnectionPointContainer as a weak reference
			m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container);
		}

		/// <summary>
		/// Unadvises every remaining helper, releases the connection point and ignores any
		/// exception. It clears both fields even on failure, then suppresses finalization.
		/// </summary>
		public void Dispose()
		{
			lock (this)
			{
				try
				{
					if (m_ConnectionPoint != null)
					{
						foreach (_ITSConnectionEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
					}
				}
				catch (Exception)
				{
				}
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
			GC.SuppressFinalize(this);
		}
	}
	#endregion
	#region SinkHelper

	//
	// Sink for the _ITSConnectionEvents interface.
	//    The event provider passes it to the connection point
	//

	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _ITSConnectionEvents_SinkHelper : _ITSConnectionEvents
	{
		/// <summary>
		/// Assigned by the provider only after Advise has returned, so a callback arriving in
		/// between sees null.
		/// </summary>
		public _ITSConnectionEvents_OnTitleChangedEventHandler m_OnTitleChangedDelegate;
		/// <summary>
		/// Cookie from Advise. The provider passes it to Unadvise when this helper is removed or
		/// disposed.
		/// </summary>
		public int m_dwCookie;


		//
		// Implementation of "event OnTitleChangedEventHandler  OnTitleChanged"
		//
		public void OnTitleChanged(object Sender, string OldTitle)
		{
			// Called through the connection point. The null check makes callbacks that arrive
			// before a handler is assigned do nothing.
			if (m_OnTitleChangedDelegate != null) { m_OnTitleChangedDelegate(Sender, OldTitle); }
		}


		/// <summary>
		/// Internal, so only code in this assembly, such as the provider, creates helpers. Cookie
		/// and handler start empty until Advise and the add accessor fill them.
		/// </summary>
		internal _ITSConnectionEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnTitleChangedDelegate = null;
		}
	}

	#endregion

	/// <summary>
	/// Runtime-implemented wrapper for the COM class with this CLSID. Each extern method is
	/// forwarded to the COM object, and the DispIds identify the members for late-bound calls.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("6ED59CB0-B14A-49D7-ADFF-9E8D611EA5E9")]
	public class CTSItemPropDlgClass : ITSItemPropertiesDlg, CTSItemPropDlg
	{

		/// <summary>
		/// The file name goes over as a BSTR passed by reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1)]
		public virtual extern void LoadSettings([In, MarshalAs(UnmanagedType.BStr)] ref string XmlFileName);



		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(2)]
		public virtual extern void SaveSettings([In, MarshalAs(UnmanagedType.BStr)] ref string XmlFileName);
		/// <summary>
		/// UnmanagedType.Struct on an object return marshals a VARIANT, so callers receive whatever
		/// the COM side puts in it and must cast it themselves.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern object GetControlNames();

		/// <summary>
		/// Looks up the label by control name and returns it converted from a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetLabel([In, MarshalAs(UnmanagedType.BStr)] ref string CtrlName);
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetLabel([In, MarshalAs(UnmanagedType.BStr)] ref string CtrlName, [In, MarshalAs(UnmanagedType.BStr)] ref string CtrlLabel);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool GetReadOnly([In, MarshalAs(UnmanagedType.BStr)] ref string CtrlName);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetReadOnly([In, MarshalAs(UnmanagedType.BStr)] ref string CtrlName, bool CtrlReadOnly);

		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool GetShow([In, MarshalAs(UnmanagedType.BStr)] ref string CtrlName);

		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetShow([In, MarshalAs(UnmanagedType.BStr)] ref string CtrlName, [In] bool Show);
	}




	/// <summary>
	/// Wrapper for another COM class. It differs from the item dialog in that LoadSettings and
	/// SaveSettings return a bool, and it adds ShowDialog.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("AD33700F-5A22-4EFB-B750-AE667D7DEEF9")]
	public class CTSObjectPropDlgClass : ITSObjectPropertiesDlg, CTSObjectPropDlg
	{

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1)]
		public virtual extern bool LoadSettings([In, MarshalAs(UnmanagedType.BStr)] ref string XmlFileName);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool SaveSettings([In, MarshalAs(UnmanagedType.BStr)] ref string XmlFileName);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(3)]
		public virtual extern object GetControlNames();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetLabel([In, MarshalAs(UnmanagedType.BStr)] ref string CtrlName);
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetLabel([In, MarshalAs(UnmanagedType.BStr)] ref string CtrlName, [In, MarshalAs(UnmanagedType.BStr)] ref string CtrlLabel);
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool GetReadOnly([In, MarshalAs(UnmanagedType.BStr)] ref string CtrlName);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetReadOnly([In, MarshalAs(UnmanagedType.BStr)] ref string CtrlName, [In] bool ReadOnly);

		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool GetShow([In, MarshalAs(UnmanagedType.BStr)] ref string CtrlName);
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetShow([In, MarshalAs(UnmanagedType.BStr)] ref string CtrlName, [In] bool Show);

		/// <summary>
		/// The parent window handle is passed as a 32-bit int.
		/// </summary>
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ShowDialog([In] int hParentHWnd);
	}


	/// <summary>
	/// Dual interface, so member declaration order fixes the vtable slots used by early-bound
	/// calls, while DispIds serve only late binding. Reordering members here breaks early-bound
	/// calls even when the DispIds are kept.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport, Guid("D311929C-ED91-4EB9-AB63-FE209826E8A9")]
	public interface ITSBridge
	{
		/// <summary>
		/// Set-only: callers can assign the object but cannot read it back through this interface.
		/// </summary>
		[DispId(1)]
		TSObject TSObject
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(1)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// DispId 8 is declared second. DispIds follow the COM type, not the order of declaration.
		/// </summary>
		[DispId(8)]
		bool FileExists
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(8)]
			get;
		}

		[DispId(2)]
		bool IsFileValid
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(2)]
			get;
		}

		/// <summary>
		/// Set-only string, marshaled as a BSTR.
		/// </summary>
		[DispId(7)]
		string UserPassword
		{
			[DispId(7)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}


		/// <summary>
		/// Takes no arguments, so any state it needs must be set through the properties above
		/// beforehand.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Open();

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Save();

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GUIOpen();

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GUISave();
	}

	/// <summary>
	/// Explicit values keep each member's number fixed even if members are reordered.
	/// </summary>
	public enum ExtrapolationMethod
	{
		No_Extrapolation = 0,
		Recycle_Yearly = 1,
	}
}
