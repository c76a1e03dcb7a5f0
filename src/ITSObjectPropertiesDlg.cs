/*
 * Declares the COM interface for a properties dialog. Settings can be loaded from or saved to an
 * XML file. Controls, addressed by name, can have their label, read-only state and visibility read
 * or changed before ShowDialog is called. GetControlNames returns the names as a VARIANT, and
 * FNonExtensible stops members from being added at run time through IDispatch.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LANNOLOR.TimeSeries
{
	[ComImport, Guid("381E6461-475F-442E-8B92-67EA9A07B57C"), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface ITSObjectPropertiesDlg
	{
		[DispId(1)]
		bool LoadSettings([In, MarshalAs(UnmanagedType.BStr)] ref string XmlFileName);
		[DispId(2)]
		bool SaveSettings([In, MarshalAs(UnmanagedType.BStr)] ref string XmlFileName);
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(3)]
		object GetControlNames();
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetLabel([In, MarshalAs(UnmanagedType.BStr)] ref string CtrlName);
		[DispId(5)]
		void SetLabel([In, MarshalAs(UnmanagedType.BStr)] ref string CtrlName, [In, MarshalAs(UnmanagedType.BStr)] ref string CtrlLabel);
		/// <summary>
		/// VariantBool marshals bool as a COM VARIANT_BOOL, where true is -1 and false is 0, rather
		/// than as a four-byte Win32 BOOL.
		/// </summary>
		[DispId(6)]
		[return: MarshalAs(UnmanagedType.VariantBool)]
		bool GetReadOnly([In, MarshalAs(UnmanagedType.BStr)] ref string CtrlName);
		[DispId(7)]
		void SetReadOnly([In, MarshalAs(UnmanagedType.BStr)] ref string CtrlName, [In, MarshalAs(UnmanagedType.VariantBool)] bool ReadOnly);
		[DispId(8)]
		[return: MarshalAs(UnmanagedType.VariantBool)]
		bool GetShow([In, MarshalAs(UnmanagedType.BStr)] ref string CtrlName);
		[DispId(9)]
		void SetShow([In, MarshalAs(UnmanagedType.BStr)] ref string CtrlName, [In, MarshalAs(UnmanagedType.VariantBool)] bool Show);
		/// <summary>
		/// The parent window handle is passed as a 32-bit int.
		/// </summary>
		[DispId(10)]
		void ShowDialog([In] int hParentHWnd);
	}
}
