/*
 * Declares the dual interface for configuring the item properties dialog. Settings load from and
 * save to an XML file. Individual controls are addressed by name to get or set their label,
 * read-only state and visibility.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LANNOLOR.TimeSeries
{
	/// <summary>
	/// Default interface of the item dialog. Unlike the object dialog, its settings calls return
	/// nothing and it has no ShowDialog.
	/// </summary>
	[ComImport, Guid("B3736759-2DCB-4520-BF25-C10CC7D1E358"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface ITSItemPropertiesDlg
	{
		/// <summary>
		/// [In] together with ref marshals the BSTR only into the call, so the caller's string is
		/// not replaced afterwards. C# still requires a variable here.
		/// </summary>
		[DispId(1)]
		void LoadSettings([In, MarshalAs(UnmanagedType.BStr)] ref string XmlFileName);
		[DispId(2)]
		void SaveSettings([In, MarshalAs(UnmanagedType.BStr)] ref string XmlFileName);
		/// <summary>
		/// The names come back as a VARIANT, while the per-control members below take a single
		/// CtrlName string.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(3)]
		object GetControlNames();
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetLabel([In, MarshalAs(UnmanagedType.BStr)] ref string CtrlName);
		[DispId(5)]
		void SetLabel([In, MarshalAs(UnmanagedType.BStr)] ref string CtrlName, [In, MarshalAs(UnmanagedType.BStr)] ref string CtrlLabel);
		/// <summary>
		/// On COM interfaces, bool marshals as VARIANT_BOOL by default, both as a return value and
		/// as a parameter.
		/// </summary>
		[DispId(6)]
		bool GetReadOnly([In, MarshalAs(UnmanagedType.BStr)] ref string CtrlName);
		[DispId(7)]
		void SetReadOnly([In, MarshalAs(UnmanagedType.BStr)] ref string CtrlName, bool CtrlReadOnly);
		[DispId(8)]
		bool GetShow([In, MarshalAs(UnmanagedType.BStr)] ref string CtrlName);
		[DispId(9)]
		void SetShow([In, MarshalAs(UnmanagedType.BStr)] ref string CtrlName, [In] bool Show);
	}
}
