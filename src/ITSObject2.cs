/*
 * Declares a secondary dual COM interface that hands out the property-dialog objects for a
 * time-series object and for its items, returning each through a reference argument marshaled in
 * and out.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LANNOLOR.TimeSeries
{
	[ComImport, Guid("65B0A85E-9CE2-4412-8EAC-EBA80FFC4928"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface ITSObject2
	{
		[DispId(1)]
		void GetObjectPropertiesDlg([In, Out, MarshalAs(UnmanagedType.Interface)] ref CTSObjectPropDlg pVal);
		[DispId(2)]
		void GetItemPropertiesDlg([In, Out, MarshalAs(UnmanagedType.Interface)] ref CTSItemPropDlg pVal);
	}
}
