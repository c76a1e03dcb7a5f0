/*
 * Declares the creatable COM class for a connection. Each method is extern with InternalCall, so
 * the runtime forwards calls to the native object instead of running managed bodies. FLicensed
 * marks creation as needing a license.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LANNOLOR.TimeSeries
{
	/// <summary>
	/// ComSourceInterfaces takes a double-null-terminated list naming the event interface whose
	/// events this class raises.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("LANNOLOR.TimeSeries._ITSConnectionEvents\0\0"), Guid("E9F9092D-17C1-4CFB-AE43-311823ECF78E")]
	public class TSConnectionClass : TSConnection, ITSConnection, _ITSConnectionEvents_Event, ITSRequest, ITSPartialLoad
	{
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object GetBridges();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool GUIOpen();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool GUISave();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Open();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Save();
		/// <summary>
		/// Handlers attached here are routed through the native connection-point event source.
		/// </summary>
		public virtual extern event _ITSConnectionEvents_OnTitleChangedEventHandler OnTitleChanged;
	}
}
