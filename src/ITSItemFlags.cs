/*
 * Declares the dual interface for reading and writing an item's flags. Flags can be handled as a
 * whole series, for a single time step, for a set of steps or for a start-end range, and some
 * calls also carry the data value. Every member has a fixed DispId from 3 to 23, so late-bound
 * calls reach the same member as early-bound ones. Flag and data values cross as VARIANTs
 * (UnmanagedType.Struct), so the .NET object holds whatever type the component packs into them.
 */
using System;
using System.Runtime.InteropServices;

namespace LANNOLOR.TimeSeries
{
	/// <summary>
	/// Default interface of the flag store; members and DispIds follow TSItemFlagsClass.
	/// </summary>
	[ComImport, Guid("9A17AE96-2A74-4362-89F3-4EF8171F0CA3"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface ITSItemFlags
	{
		/// <summary>
		/// Object-typed VARIANT parameters let one member carry either a scalar or an array, and
		/// the marshaller converts in both directions.
		/// </summary>
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetFlagData();
		[DispId(4)]
		void SetFlagData([In, MarshalAs(UnmanagedType.Struct)] object aItemFlags);
		/// <summary>
		/// Single-step members name the step with a 32-bit int time step number.
		/// </summary>
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetFlagDataForTimeStepNr([In] int iTimeStepNr);
		[DispId(6)]
		void SetFlagDataForTimeStepNr([In] int iTimeStepNr, [In, MarshalAs(UnmanagedType.Struct)] object Value);
		/// <summary>
		/// The paired getters fill two out VARIANTs in one call, flag first and data value second.
		/// </summary>
		[DispId(7)]
		void GetFlagDataAndDataValueForTimeStepNr([In] int iTimeStepNr, [MarshalAs(UnmanagedType.Struct)] out object FlagValue, [MarshalAs(UnmanagedType.Struct)] out object DataValue);
		[DispId(8)]
		void SetFlagDataAndDataValueForTimeStepNr([In] int iTimeStepNr, [In, MarshalAs(UnmanagedType.Struct)] object FlagValue, [In, MarshalAs(UnmanagedType.Struct)] object DataValue);
		/// <summary>
		/// The set-of-steps members take the time step list itself as a VARIANT rather than a count
		/// and pointer.
		/// </summary>
		[DispId(9)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetFlagDataForTimeStepSet([In, MarshalAs(UnmanagedType.Struct)] object TimeStepList);
		[DispId(10)]
		void SetFlagDataForTimeStepSet([In, MarshalAs(UnmanagedType.Struct)] object TimeStepList, [In, MarshalAs(UnmanagedType.Struct)] object aData);
		[DispId(11)]
		void GetFlagDataAndDataValueForTimeStepSet([In, MarshalAs(UnmanagedType.Struct)] object TimeStepList, [MarshalAs(UnmanagedType.Struct)] out object aFlag, [MarshalAs(UnmanagedType.Struct)] out object aData);
		[DispId(12)]
		void SetFlagDataAndDataValueForTimeStepSet([In, MarshalAs(UnmanagedType.Struct)] object TimeStepList, [In, MarshalAs(UnmanagedType.Struct)] object aFlag, [In, MarshalAs(UnmanagedType.Struct)] object aData);
		/// <summary>
		/// The range members take a start and an end step number in place of a list.
		/// </summary>
		[DispId(13)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetFlagDataForTimeStepRange([In] int StartTimeStepNr, [In] int EndTimeStepNr);
		[DispId(14)]
		void SetFlagDataForTimeStepRange([In] int StartTimeStepNr, [In] int EndTimeStepNr, [In, MarshalAs(UnmanagedType.Struct)] object aFlag);
		[DispId(15)]
		void GetFlagDataAndDataValueForTimeStepRange([In] int StartTimeStepNr, [In] int EndTimeStepNr, [MarshalAs(UnmanagedType.Struct)] out object aFlag, [MarshalAs(UnmanagedType.Struct)] out object aData);
		/// <summary>
		/// The flag argument is a ushort, so only flags 0 to 65535 can be passed. The bit value
		/// comes back as an int.
		/// </summary>
		[DispId(16)]
		int GetBitValueAtPosition([In] ushort flag, [In] int Position);
		[DispId(17)]
		int GetBitValueAtPositionForTimeStep([In] int iTimeStepNr, [In] int Position);
		[DispId(18)]
		int GetBitValueAtPositionForCurrentTimeStep([In] int Position);
		/// <summary>
		/// The comparisons take the bitmask as a VARIANT but the flag, where one is given, as a
		/// ushort.
		/// </summary>
		[DispId(19)]
		int CompareFlagBitwise([In] ushort flag, [In, MarshalAs(UnmanagedType.Struct)] object bitmask);
		[DispId(20)]
		int CompareFlagBitwiseForTimeStep([In] int iTimeStepNr, [In, MarshalAs(UnmanagedType.Struct)] object bitmask);
		[DispId(21)]
		int CompareFlagBitwiseForCurrentTimeStep([In, MarshalAs(UnmanagedType.Struct)] object bitmask);
		/// <summary>
		/// Returns a pointer-sized unsigned integer, 32 or 64 bits depending on the process.
		/// ComAliasName keeps its type-library name.
		/// </summary>
		[DispId(22)]
		[return: ComAliasName("LANNOLOR.TimeSeries.ULONG_PTR")]
		UIntPtr GetFlagsPtr();
		/// <summary>
		/// Has the same signature as SetFlagDataForTimeStepNr, but is reached through DispId 23
		/// instead of 6.
		/// </summary>
		[DispId(23)]
		void SetFlagDataForTimeStepNrByPosNoCompress([In] int iTimeStepNr, [In, MarshalAs(UnmanagedType.Struct)] object Value);
	}
}
