/*
 * Declares the COM interface for the time axis of a series. It reads and writes all times or one
 * step's time, maps a time back to a step number, inserts and removes steps, and converts units.
 * Times and arrays travel as VARIANTs, so their concrete types are settled by the native side.
 * Steps are addressed by int index, and ranges by a start and end index.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LANNOLOR.TimeSeries
{
	[ComImport, Guid("80E91FB9-263F-4DE7-A02A-5670A4F9000F"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface ITSTime
	{
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(6)]
		object GetTime();
		[DispId(7)]
		void SetTime([In, MarshalAs(UnmanagedType.Struct)] object TimeArray);
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(8)]
		object GetTimeForTimeStepNr([In] int TimeStepNr);
		[DispId(9)]
		void SetTimeForTimeStepNr([In] int TimeStepNr, [In, MarshalAs(UnmanagedType.Struct)] object Time);
		/// <summary>
		/// Position is optional and comes back as a BSTR alongside the returned step number.
		/// </summary>
		[DispId(10)]
		int GetTimeStepNr([In, MarshalAs(UnmanagedType.Struct)] object Time, [Optional, MarshalAs(UnmanagedType.BStr), Out] out string Position);
		/// <summary>
		/// FHidden keeps this pair out of object browsers. The unit is given both as an int code
		/// and as text.
		/// </summary>
		[DispId(11), TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void SetTimeUnit([In] int nAxisUnit, [In, MarshalAs(UnmanagedType.BStr)] string tAxisUnit);
		[DispId(12), TypeLibFunc(TypeLibFuncFlags.FHidden)]
		int GetTimeUnit([MarshalAs(UnmanagedType.BStr), Out] out string tAxisUnit);
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(16)]
		object GetEumUnits();
		[DispId(17)]
		[return: MarshalAs(UnmanagedType.R8)]
		double GetEumConversionFactor([In, MarshalAs(UnmanagedType.BStr)] string EumDescriptionSource, [In, MarshalAs(UnmanagedType.BStr)] string EumDescriptionDestination);
		/// <summary>
		/// Hidden member returning a native pointer declared as ULONG_PTR, held in a UIntPtr.
		/// </summary>
		[DispId(20), TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: ComAliasName("LANNOLOR.TimeSeries.ULONG_PTR")]
		UIntPtr GetTimePtr();
		[DispId(21)]
		void RemoveTimeStepNr([In] int TimeStepNr);
		[DispId(22)]
		void RemoveTimeStepRange([In] int StartTimeStepNr, [In] int EndTimeStepNr);
		[DispId(23)]
		void AddTimeSteps([In] int NrTimeSteps);
		[DispId(24)]
		void InsertTimeStepsAt([In] int TimeStepNr, [In] int NrTimeSteps);
		/// <summary>
		/// These parameters carry no In attribute, which changes nothing because by-value arguments
		/// are marshaled in by default.
		/// </summary>
		[DispId(25)]
		void ForceOnTimeChange(int TimeStepNr, [MarshalAs(UnmanagedType.Struct)] object OldValue);
		[DispId(26)]
		int GetTimeStepNrAfter([In, MarshalAs(UnmanagedType.Struct)] object Time);
		[DispId(27)]
		int GetTimeStepNrBefore([In, MarshalAs(UnmanagedType.Struct)] object Time);
        [DispId(29)]
        bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] TSTime RefTSTime);
    }
}
