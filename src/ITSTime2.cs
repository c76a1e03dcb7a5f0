/*
 * Declares a COM interface with one method that takes a start and an end step number together with
 * a VARIANT array.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LANNOLOR.TimeSeries
{
	[ComImport, Guid("997CC753-2898-4FBC-809C-23724621B414"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface ITSTime2
	{
		[DispId(1)]
		void SetTimeExt([In] int StartTimeStepNr, [In] int EndTimeStepNr, [In, MarshalAs(UnmanagedType.Struct)] object DataArray);
	}
}
