/*
 * Declares managed wrappers for three COM classes so managed code can create them with new and
 * call them: TSItemDataClass for value, statistic, peak and profile calls on an item,
 * TSItemFlagsClass for reading and writing 16-bit flags by step, step list or step range, and
 * TSObjectClass for a collection of items with add, remove, copy, comparison, enumeration and
 * events. Every method is extern with InternalCall, so the runtime supplies each body by
 * forwarding the call to the underlying COM object through one of the interfaces its class lists.
 * Most parameters and results are object marshaled as VARIANT, so boxed ints, doubles and arrays
 * cross as VT_I4, VT_R8 and SAFEARRAY values. The profile methods write into a TSObject the caller
 * supplies, which links the data class to the collection class. A failed HRESULT from any call
 * surfaces as an exception.
 */
namespace LANNOLOR.TimeSeries {
    /// <summary>
    /// The Guid is the CLSID that new TSItemDataClass() hands to COM activation, so the class must
    /// be registered on the machine or construction throws a COMException. FLicensed marks the
    /// coclass as licensed and FHidden keeps it out of type browsers. ClassInterfaceType.None means
    /// no class interface is generated, and each extern member is routed to the matching member of
    /// TSItemData, ITSItemData or ITSItemData2 on the created object.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FLicensed | System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.Guid("A4CE0D78-3860-43AF-BE41-71BD10EB3D55")]
    public class TSItemDataClass : LANNOLOR.TimeSeries.TSItemData, LANNOLOR.TimeSeries.ITSItemData, LANNOLOR.TimeSeries.ITSItemData2 {
        /// <summary>
        /// ItemValueType crosses as its underlying integer, like any enum. Nothing is returned, so
        /// the effect of a conversion can only be observed through later calls on this object, and
        /// a value the COM object rejects comes back as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConvertToValueType([System.Runtime.InteropServices.In] LANNOLOR.TimeSeries.ItemValueType ValueType);

        /// <summary>
        /// StartTime and EndTime are VARIANTs, so the caller's boxing decides their type: a boxed
        /// int goes as VT_I4 and a boxed double as VT_R8, and the COM object sees which one it was
        /// given. Both bounds are required here, unlike GetAverageValue, GetMaxValue and
        /// GetMinValue. The returned VARIANT arrives as a boxed value, or as null for VT_EMPTY, so
        /// check its type before casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetAccumulatedValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object StartTime, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object EndTime);

        /// <summary>
        /// Both bounds carry Optional. A C# caller that leaves them out sends Missing.Value, which
        /// crosses as VT_ERROR with DISP_E_PARAMNOTFOUND rather than as an empty value. Passing
        /// null instead sends VT_EMPTY, so omitting an argument and passing null are not the same
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetAverageValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object StartTime, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object EndTime);

        /// <summary>
        /// Same argument shape as GetAverageValue, except that neither bound is optional, so every
        /// caller must pass both VARIANTs explicitly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetMeanValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object StartTime, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object EndTime);

        /// <summary>
        /// Takes one threshold VARIANT and hands back three out VARIANTs alongside the returned
        /// one. A SAFEARRAY in an out value becomes a managed array typed by its element type, such
        /// as double[] or object[]. One with a nonzero lower bound arrives as System.Array rather
        /// than T[], so index it with GetValue and GetLowerBound rather than assuming zero-based
        /// access.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetPeaks([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ThresholdValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object PeakValues, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object StartTimeStepList, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object EndTimeStepList);

        /// <summary>
        /// The optional bounds behave as described for GetAverageValue. Passing only StartTime
        /// leaves EndTime as Missing.Value, so the COM object receives one real bound and one
        /// marker for an absent argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetMaxValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object StartTime, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object EndTime);

        /// <summary>
        /// Same signature as GetMaxValue. An empty result comes back as null, so an unboxing cast
        /// such as (double)result throws NullReferenceException in that case; test for null first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetMinValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object StartTime, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object EndTime);

        /// <summary>
        /// Same four-VARIANT shape as GetPeaks, so code that reads one method's out arrays can read
        /// the other's, but element types and lower bounds still need checking on each call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetMinPeaks([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ThresholdValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object PeakValues, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object StartTimeStepList, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object EndTimeStepList);

        /// <summary>
        /// StartTime is a DateTime, marshaled directly as an OLE DATE, while the three counts cross
        /// as 32-bit ints. DestTSObject is passed by value, so the caller must create a TSObject
        /// first and pass it in. The callee can fill that object but cannot replace the caller's
        /// reference, and a null argument hands the COM object a null interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPermutedProfile([System.Runtime.InteropServices.In] System.DateTime StartTime, [System.Runtime.InteropServices.In] int NrFullYears, [System.Runtime.InteropServices.In] int LookUpYear, [System.Runtime.InteropServices.In] int NrPermutations, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LANNOLOR.TimeSeries.TSObject DestTSObject);

        /// <summary>
        /// Takes two DateTime bounds instead of a year count, plus LookUpYear. As in
        /// GetPermutedProfile, the results can only land in the destination object the caller
        /// passes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetProfile([System.Runtime.InteropServices.In] System.DateTime StartTime, [System.Runtime.InteropServices.In] System.DateTime EndTime, [System.Runtime.InteropServices.In] int LookUpYear, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LANNOLOR.TimeSeries.TSObject DestTSObject);

        /// <summary>
        /// GetProfileAverage, GetProfileMax and GetProfileMin share one signature: a start
        /// DateTime, a per-cycle year count and a caller-created destination. Switching between
        /// them changes only the method name, not how the call is prepared.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetProfileAverage([System.Runtime.InteropServices.In] System.DateTime StartTime, [System.Runtime.InteropServices.In] int NrFullYearsPerCycle, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LANNOLOR.TimeSeries.TSObject DestTSObject);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetProfileMax([System.Runtime.InteropServices.In] System.DateTime StartTime, [System.Runtime.InteropServices.In] int NrFullYearsPerCycle, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LANNOLOR.TimeSeries.TSObject DestTSObject);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetProfileMin([System.Runtime.InteropServices.In] System.DateTime StartTime, [System.Runtime.InteropServices.In] int NrFullYearsPerCycle, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LANNOLOR.TimeSeries.TSObject DestTSObject);

        /// <summary>
        /// The single Time VARIANT is passed through as given. The same number boxed as int and as
        /// double reaches the COM object as VT_I4 and VT_R8 respectively, so the boxing at the call
        /// site is part of the request.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Time);

        /// <summary>
        /// Takes no arguments and returns nothing, so its only observable effect is on this
        /// object's own data, read back later through GetValue or the statistic methods. A failure
        /// shows only as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GapFill();
    }

    /// <summary>
    /// Created through its own CLSID like TSItemDataClass, but without the licensed or hidden
    /// flags; calls route to ITSItemFlags or TSItemFlags. Dispatch IDs run from 3 to 23 in
    /// declaration order with none repeated, matching the numbers that late-bound IDispatch callers
    /// use.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("092BFBC6-8BB8-4ED2-8347-5F6F9233D729")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class TSItemFlagsClass : LANNOLOR.TimeSeries.ITSItemFlags, LANNOLOR.TimeSeries.TSItemFlags {
        /// <summary>
        /// GetFlagData and SetFlagData move the whole flag set as one VARIANT. A managed ushort[]
        /// passed in crosses as a SAFEARRAY of VT_UI2, while what GetFlagData returns carries
        /// whatever element type the COM object chose, so check it before casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetFlagData();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern void SetFlagData([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object aItemFlags);

        /// <summary>
        /// Single-step access addresses a step by an int index and returns its flag as a VARIANT.
        /// An index the COM object rejects surfaces as an exception from the failed HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetFlagDataForTimeStepNr([System.Runtime.InteropServices.In] int iTimeStepNr);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        public virtual extern void SetFlagDataForTimeStepNr([System.Runtime.InteropServices.In] int iTimeStepNr, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);

        /// <summary>
        /// Reads the flag and the data value of one step in a single call, each through its own out
        /// VARIANT. The two need not share a type, so unbox each separately.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        public virtual extern void GetFlagDataAndDataValueForTimeStepNr([System.Runtime.InteropServices.In] int iTimeStepNr, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object FlagValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object DataValue);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        public virtual extern void SetFlagDataAndDataValueForTimeStepNr([System.Runtime.InteropServices.In] int iTimeStepNr, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object FlagValue, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object DataValue);

        /// <summary>
        /// Set-based access takes TimeStepList as one VARIANT. For example, new[] { 2, 5, 9 }
        /// crosses as a three-element SAFEARRAY of VT_I4.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetFlagDataForTimeStepSet([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object TimeStepList);

        /// <summary>
        /// TimeStepList and aData are independent VARIANTs. No managed check ties their lengths
        /// together, so any mismatch is left to the COM object, which reports it, if at all,
        /// through an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        public virtual extern void SetFlagDataForTimeStepSet([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object TimeStepList, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object aData);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        public virtual extern void GetFlagDataAndDataValueForTimeStepSet([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object TimeStepList, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object aFlag, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object aData);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        public virtual extern void SetFlagDataAndDataValueForTimeStepSet([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object TimeStepList, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object aFlag, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object aData);

        /// <summary>
        /// Range access takes a start and an end step as plain ints instead of a list, so a
        /// contiguous block needs no array to be built.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetFlagDataForTimeStepRange([System.Runtime.InteropServices.In] int StartTimeStepNr, [System.Runtime.InteropServices.In] int EndTimeStepNr);

        /// <summary>
        /// Unlike the single-step and set setters, the range setter takes only aFlag and no data
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(14)]
        public virtual extern void SetFlagDataForTimeStepRange([System.Runtime.InteropServices.In] int StartTimeStepNr, [System.Runtime.InteropServices.In] int EndTimeStepNr, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object aFlag);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(15)]
        public virtual extern void GetFlagDataAndDataValueForTimeStepRange([System.Runtime.InteropServices.In] int StartTimeStepNr, [System.Runtime.InteropServices.In] int EndTimeStepNr, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object aFlag, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object aData);

        /// <summary>
        /// flag is a 16-bit unsigned value, so it carries bits 0 to 15; 0x0005 (binary 101) has the
        /// bits at zero-based positions 0 and 2 set. This overload inspects a value the caller
        /// already holds, while the next two take the flag from a numbered step or from the current
        /// step.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(16)]
        public virtual extern int GetBitValueAtPosition([System.Runtime.InteropServices.In] ushort flag, [System.Runtime.InteropServices.In] int Position);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(17)]
        public virtual extern int GetBitValueAtPositionForTimeStep([System.Runtime.InteropServices.In] int iTimeStepNr, [System.Runtime.InteropServices.In] int Position);

        /// <summary>
        /// Reads the step the COM object currently treats as current, so the same Position can give
        /// different results as that object's state changes between calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(18)]
        public virtual extern int GetBitValueAtPositionForCurrentTimeStep([System.Runtime.InteropServices.In] int Position);

        /// <summary>
        /// bitmask is a VARIANT while flag is a ushort, so a mask boxed as int crosses as VT_I4 and
        /// one boxed as ushort crosses as VT_UI2. The int result is whatever comparison outcome the
        /// COM object returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(19)]
        public virtual extern int CompareFlagBitwise([System.Runtime.InteropServices.In] ushort flag, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object bitmask);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(20)]
        public virtual extern int CompareFlagBitwiseForTimeStep([System.Runtime.InteropServices.In] int iTimeStepNr, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object bitmask);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(21)]
        public virtual extern int CompareFlagBitwiseForCurrentTimeStep([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object bitmask);

        /// <summary>
        /// Returns a raw address as a pointer-sized unsigned integer (ULONG_PTR): 4 bytes in a
        /// 32-bit process and 8 in a 64-bit one. Reading through it needs unsafe code or Marshal
        /// methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(22)]
        [return: System.Runtime.InteropServices.ComAliasName("LANNOLOR.TimeSeries.ULONG_PTR")]
        public virtual extern System.UIntPtr GetFlagsPtr();

        /// <summary>
        /// Same arguments as SetFlagDataForTimeStepNr but a separate dispatch member (23 against
        /// 6), so late-bound callers reach the two methods by different IDs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(23)]
        public virtual extern void SetFlagDataForTimeStepNrByPosNoCompress([System.Runtime.InteropServices.In] int iTimeStepNr, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
    }

    /// <summary>
    /// DefaultMember("Item"), together with Item's DispId 0, makes Item the default member, so
    /// VB-style callers can write obj(1) for obj.Item(1) while C# must call Item explicitly.
    /// ComSourceInterfaces names _ITSObjectEvents as the outgoing interface behind the three
    /// events. IEnumerable lets foreach walk the collection through GetEnumerator.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Reflection.DefaultMember("Item")]
    [System.Runtime.InteropServices.ComSourceInterfaces("LANNOLOR.TimeSeries._ITSObjectEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FLicensed)]
    [System.Runtime.InteropServices.Guid("8D914F4D-2A67-477D-B31C-7DD572CE2B97")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class TSObjectClass : LANNOLOR.TimeSeries.ITSObject, LANNOLOR.TimeSeries.TSObject, LANNOLOR.TimeSeries._ITSObjectEvents_Event, LANNOLOR.TimeSeries.ITSObject2, LANNOLOR.TimeSeries.ITSObject3, System.Collections.IEnumerable {
        /// <summary>
        /// DispId -4 is the standard new-enum ID. The custom marshaler wraps the IEnumVARIANT the
        /// COM object returns as an IEnumerator, so each element reaches foreach as object and must
        /// be cast to the expected type. FRestricted hides the method from scripting callers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Add takes an existing TSItem interface, whereas NewItem has the collection create the
        /// item and report its number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        public virtual extern void Add([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LANNOLOR.TimeSeries.TSItem Item);

        /// <summary>
        /// DestTSObject is ref, so the callee receives the caller's reference and may replace it.
        /// After the call the caller's variable can point to a different object than the one passed
        /// in, and a null passed in can come back set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        public virtual extern void Copy([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref LANNOLOR.TimeSeries.TSObject DestTSObject);

        /// <summary>
        /// Adds an ItemList VARIANT to Copy's shape; for example, a boxed new[] { 0, 2 } crosses as
        /// a SAFEARRAY of VT_I4 listing those two numbers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        public virtual extern void CopySet([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref LANNOLOR.TimeSeries.TSObject DestTSObject, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ItemList);

        /// <summary>
        /// Index is a VARIANT, so a boxed int goes as VT_I4. Other key types reach the COM object
        /// as their own VARIANT types and are accepted or rejected there, with a rejection
        /// surfacing as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern LANNOLOR.TimeSeries.TSItem Item([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);

        /// <summary>
        /// ItemNr is an out int marked Optional, but C# still requires an out argument, for example
        /// out _ to discard it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern LANNOLOR.TimeSeries.TSItem NewItem([System.Runtime.InteropServices.Optional] out int ItemNr);

        /// <summary>
        /// Remove, RemoveSet and RemoveItem select items in three ways: by one int number, by a
        /// VARIANT list of numbers, or by the TSItem reference itself. RemoveAll takes no argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        public virtual extern void Remove([System.Runtime.InteropServices.In] int ItemNr);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        public virtual extern void RemoveAll();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        public virtual extern void RemoveSet([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ItemList);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(15)]
        public virtual extern void RemoveItem([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LANNOLOR.TimeSeries.TSItem TSItem);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(16)]
        public virtual extern void ShowPropertiesDialog();

        /// <summary>
        /// The bool parameter crosses a COM interface as VARIANT_BOOL, where true is -1 and false
        /// is 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(18)]
        public virtual extern void SetModified([System.Runtime.InteropServices.In] bool Modified);

        /// <summary>
        /// The bool result comes back from a VARIANT_BOOL. The three Optional out VARIANTs, named
        /// for the item, step and description of a difference, must still be supplied as out
        /// arguments in C#, and their contents are whatever the COM object writes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(19)]
        public virtual extern bool IsEqual([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LANNOLOR.TimeSeries.TSObject pRefTSObject, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object piItemWithDifference, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object piStepWithDifference, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pstrDifferenceDesc);

        /// <summary>
        /// As with Copy, ref lets the callee replace the caller's CTSObjectPropDlg reference, so
        /// the variable passed in may refer to a different object afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetObjectPropertiesDlg([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref LANNOLOR.TimeSeries.CTSObjectPropDlg pVal);

        /// <summary>
        /// Same ref pattern as GetObjectPropertiesDlg, applied to a CTSItemPropDlg reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetItemPropertiesDlg([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref LANNOLOR.TimeSeries.CTSItemPropDlg pVal);

        /// <summary>
        /// Adding the first handler to any of these three events makes the runtime create a sink
        /// for _ITSObjectEvents and connect it to the COM object's connection point. Removing the
        /// last handler disconnects it, so a handler left attached keeps the sink registered with
        /// the COM object.
        /// </summary>
        public virtual extern event LANNOLOR.TimeSeries._ITSObjectEvents_OnItemRemovedEventHandler OnItemRemoved;
        public virtual extern event LANNOLOR.TimeSeries._ITSObjectEvents_OnItemAddedEventHandler OnItemAdded;
        public virtual extern event LANNOLOR.TimeSeries._ITSObjectEvents_OnDeleteValueChangedEventHandler OnDeleteValueChanged;
    }
}
