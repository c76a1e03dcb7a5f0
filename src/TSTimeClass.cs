/*
 * Declares, for .NET callers, a COM time-series time class and the COM event contracts around it.
 * No method here has a managed body: ComImport with InternalCall makes the runtime forward each
 * call to the COM object created for the class GUID. TSTimeClass carries the callable methods and
 * the events. _ITSTimeEvents, _ITSItemEvents, _ITSObjectEvents and _ITSConnectionEvents are
 * dispatch interfaces that the COM side invokes by DispId, and each delegate mirrors one of their
 * methods so a .NET handler can be attached. Values cross the boundary as VARIANTs (object marked
 * Struct), BSTRs and IDispatch pointers, and the enums travel as plain integers.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LANNOLOR.TimeSeries
{
    // TSTimeClass CoClass
	[Guid("24ACC060-31E5-47AB-8AA5-AF33EB4A53D8")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("LANNOLOR.TimeSeries._ITSTimeEvents\0\0")]
	[DefaultMember("Value")]
	public class TSTimeClass : TSTime, ITSTime, _ITSTimeEvents_Event, ITSTime2, ITSTimeSpan
	{
		// Methods
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: ComAliasName("LANNOLOR.TimeSeries.ULONG_PTR")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern UIntPtr GetTimePtr();

		/// <summary>
		/// The result arrives as a VARIANT unwrapped into a .NET object, so its runtime type
		/// depends on what the COM side puts in it and must be checked before casting.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object GetTime();

		/// <summary>
		/// The argument is packed into a VARIANT before the call: a .NET array becomes a SAFEARRAY
		/// inside it, and null becomes an empty VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetTime([In] [MarshalAs(UnmanagedType.Struct)] object TimeArray);

		/// <summary>
		/// Step numbers pass as 32-bit ints and their valid range is checked on the COM side.
		/// Because this member does not preserve its signature, a failing HRESULT for a bad number
		/// is raised as a .NET exception rather than returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetTimeForTimeStepNr([In] int TimeStepNr);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetTimeForTimeStepNr([In] int TimeStepNr, [In] [MarshalAs(UnmanagedType.Struct)] object Time);

		/// <summary>
		/// Position is an out BSTR marked Optional, so late-bound callers may omit it, while C#
		/// callers still have to supply an out variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetTimeStepNr([In] [MarshalAs(UnmanagedType.Struct)] object Time, [MarshalAs(UnmanagedType.BStr)] [Optional] out string Position);

		/// <summary>
		/// FHidden hides this from type library browsers, but it stays callable. The unit goes in
		/// both as an int and as a BSTR, the same pair that GetTimeUnit returns as its result and
		/// its out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void SetTimeUnit([In] int nAxisUnit, [In] [MarshalAs(UnmanagedType.BStr)] string tAxisUnit);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern int GetTimeUnit([MarshalAs(UnmanagedType.BStr)] out string tAxisUnit);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetEumUnits();

		/// <summary>
		/// Both descriptions are BSTR inputs and the factor comes back as a double. A failure on
		/// the COM side throws instead of yielding a sentinel value, because the signature is not
		/// preserved.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double GetEumConversionFactor([In] [MarshalAs(UnmanagedType.BStr)] string EumDescriptionSource, [MarshalAs(UnmanagedType.BStr)][In] string EumDescriptionDestination);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveTimeStepNr([In] int TimeStepNr);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveTimeStepRange([In] int StartTimeStepNr, [In] int EndTimeStepNr);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddTimeSteps([In] int NrTimeSteps);

		/// <summary>
		/// Takes a position and then a count, the same order as the TimeStepNr and NrTimeSteps
		/// arguments that OnTimeStepsInserted handlers receive.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InsertTimeStepsAt([In] int TimeStepNr, [In] int NrTimeSteps);

		/// <summary>
		/// The parameters are not marked In, which changes nothing for by-value arguments. OldValue
		/// goes as a VARIANT, and the pair has the same shape as the TimeStepNr and OldTimeValue
		/// arguments of OnTimeChanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ForceOnTimeChange(int TimeStepNr, [MarshalAs(UnmanagedType.Struct)] object OldValue);

		/// <summary>
		/// Time is passed as a VARIANT, so any value type the COM side accepts as a time can be
		/// given; only a step number comes back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetTimeStepNrAfter([In] [MarshalAs(UnmanagedType.Struct)] object Time);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetTimeStepNrBefore([In] [MarshalAs(UnmanagedType.Struct)] object Time);

		/// <summary>
		/// The other instance goes across as a TSTime interface pointer. The bool result is
		/// marshaled as a VARIANT_BOOL, the default for COM methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([MarshalAs(UnmanagedType.Interface)] [In] TSTime RefTSTime);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetTimeExt([In] int StartTimeStepNr, [In] int EndTimeStepNr, [MarshalAs(UnmanagedType.Struct)][In] object DataArray);

		/// <summary>
		/// Splits a seconds value into seven 16-bit parts through out parameters. Each part is a
		/// short, so a part above 32767 cannot be represented.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConvertSecsToStruct([In] double secs, out short Year, out short Month, out short Day, out short Hour, out short Minute, out short Second, out short Millisecond);

		/// <summary>
		/// Takes the seven parts in the same order that ConvertSecsToStruct writes them, and yields
		/// the seconds as a double.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double ConvertStructToSecs([In] short Year, [In] short Month, [In] short Day, [In] short Hour, [In] short Minute, [In] short Second, [In] short Millisecond);

		/// <summary>
		/// These setters, through SetMilliseconds, each take one short part plus a Reset flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetYear(short Year, bool Reset);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetMonth(short Month, bool Reset);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetDay(short Day, bool Reset);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetHour(short Hour, bool Reset);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetMinute(short Minute, bool Reset);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetSecond(short Second, bool Reset);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetMilliseconds(short Milliseconds, bool Reset);

		/// <summary>
		/// These events are extern. Adding or removing a handler goes through the
		/// _ITSTimeEvents_Event interface, which ties the delegate to the COM object's
		/// _ITSTimeEvents source, and the COM side then calls it by the matching DispId.
		/// </summary>
		public virtual extern event _ITSTimeEvents_OnTimeStepRemovedEventHandler OnTimeStepRemoved;
		public virtual extern event _ITSTimeEvents_OnTimeStepRangeRemovedEventHandler OnTimeStepRangeRemoved;
		public virtual extern event _ITSTimeEvents_OnTimeStepsInsertedEventHandler OnTimeStepsInserted;
		public virtual extern event _ITSTimeEvents_OnSetTimeEventHandler OnSetTime;
		public virtual extern event _ITSTimeEvents_OnTimeTypeChangedEventHandler OnTimeTypeChanged;
		public virtual extern event _ITSTimeEvents_OnTimeChangedEventHandler OnTimeChanged;
		public virtual extern event _ITSTimeEvents_OnSetTimeRangeEventHandler OnSetTimeRange;
	}

    /// <summary>
    /// Values are fixed explicitly because they cross COM as integers, for example as the
    /// OldTimeType argument of OnTimeTypeChanged. Renumbering them would make both sides read each
    /// other's types wrongly.
    /// </summary>
    public enum TimeType
    {
        /// <summary>
        /// Zero, the default of an unassigned TimeType field, maps here.
        /// </summary>
        Undefined_Time = 0,
        Equidistant_Relative = 1,
        Non_Equidistant_Relative = 2,
        Equidistant_Calendar = 3,
        Non_Equidistant_Calendar = 4,
    }

    /// <summary>
    /// A pure dispatch interface: the COM object calls OnTitleChanged through IDispatch with DispId
    /// 1, so the DispId, not the method's position, must stay stable.
    /// </summary>
    [Guid("20739545-9272-4DA8-8F6A-5CC9DA3FE4A1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _ITSConnectionEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnTitleChanged([MarshalAs(UnmanagedType.IDispatch)] object Obj, [MarshalAs(UnmanagedType.BStr)] string OldTitle);
    }

    /// <summary>
    /// Mirrors OnTitleChanged argument for argument: the IDispatch object and the OldTitle BSTR, in
    /// the same order.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ITSConnectionEvents_OnTitleChangedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Obj, [MarshalAs(UnmanagedType.BStr)] string OldTitle);

    /// <summary>
    /// Nine notifications with DispIds 1 to 9. A sink is called by DispId, so renumbering them
    /// would deliver a notification to the wrong method.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("0EA4E361-B4C3-4068-9A46-60D79E375D48")]
    public interface _ITSItemEvents
    {
        /// <summary>
        /// OldValue arrives as a VARIANT, so the handler sees it as an object and must test its
        /// runtime type.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnChanged([MarshalAs(UnmanagedType.IDispatch)] object Obj, int TimeStepNr, [MarshalAs(UnmanagedType.Struct)] object OldValue);
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCurrentTimeStepChanged([MarshalAs(UnmanagedType.IDispatch)] object Obj, int OldCurrentTimeStep);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void OnBookmarkAdded([MarshalAs(UnmanagedType.IDispatch)] object Obj, int BookmarkNr, int TimeStepNr);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void OnBookmarkRemoved([MarshalAs(UnmanagedType.IDispatch)] object Obj, int OldBookmarkNr, int OldTimeStepNr);
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnBookmarkRangeAdded([MarshalAs(UnmanagedType.IDispatch)] object Obj, int StartTimeStepNr, int EndTimeStepNr);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        void OnBookmarkRangeRemoved([MarshalAs(UnmanagedType.IDispatch)] object Obj, int OldStartTimeStepNr, int OldEndTimeStepNr);
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnSetData([MarshalAs(UnmanagedType.IDispatch)] object Obj);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        void OnNameChanged([MarshalAs(UnmanagedType.IDispatch)] object Obj, [MarshalAs(UnmanagedType.BStr)] string PreviousName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        void OnSetDataRange([MarshalAs(UnmanagedType.IDispatch)] object Obj, int StartTimeStepNr, int EndTimeStepNr);
    }

    /// <summary>
    /// These delegates are listed alphabetically, not in DispId order, and each matches one
    /// _ITSItemEvents method by name and parameters. ComVisible(false) keeps them out of COM's
    /// view; they exist only for .NET subscribers.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ITSItemEvents_OnBookmarkAddedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Obj, int BookmarkNr, int TimeStepNr);
    [ComVisible(false)]
    public delegate void _ITSItemEvents_OnBookmarkRangeAddedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Obj, int StartTimeStepNr, int EndTimeStepNr);
    [ComVisible(false)]
    public delegate void _ITSItemEvents_OnBookmarkRangeRemovedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Obj, int OldStartTimeStepNr, int OldEndTimeStepNr);
    [ComVisible(false)]
    public delegate void _ITSItemEvents_OnBookmarkRemovedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Obj, int OldBookmarkNr, int OldTimeStepNr);
    [ComVisible(false)]
    public delegate void _ITSItemEvents_OnChangedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Obj, int TimeStepNr, [MarshalAs(UnmanagedType.Struct)] object OldValue);
    [ComVisible(false)]
    public delegate void _ITSItemEvents_OnCurrentTimeStepChangedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Obj, int OldCurrentTimeStep);
    [ComVisible(false)]
    public delegate void _ITSItemEvents_OnNameChangedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Obj, [MarshalAs(UnmanagedType.BStr)] string PreviousName);
    [ComVisible(false)]
    public delegate void _ITSItemEvents_OnSetDataEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Obj);
    [ComVisible(false)]
    public delegate void _ITSItemEvents_OnSetDataRangeEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Obj, int StartTimeStepNr, int EndTimeStepNr);

    /// <summary>
    /// OnItemRemoved hands over the removed item as an IDispatch object alongside its number, while
    /// OnItemAdded passes only the number.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("E7EC0A75-A34B-48DC-8A50-48EB578E2C33")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface _ITSObjectEvents
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnItemRemoved([MarshalAs(UnmanagedType.IDispatch)] object Obj, int ItemNr, [MarshalAs(UnmanagedType.IDispatch)] object TSItem);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnItemAdded([MarshalAs(UnmanagedType.IDispatch)] object Obj, int ItemNr);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDeleteValueChanged([MarshalAs(UnmanagedType.IDispatch)] object Obj, double OldDeleteValue);
    }

    [ComVisible(false)]
    public delegate void _ITSObjectEvents_OnDeleteValueChangedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Obj, double OldDeleteValue);
    [ComVisible(false)]
    public delegate void _ITSObjectEvents_OnItemAddedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Obj, int ItemNr);
    [ComVisible(false)]
    public delegate void _ITSObjectEvents_OnItemRemovedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Obj, int ItemNr, [MarshalAs(UnmanagedType.IDispatch)] object TSItem);

    /// <summary>
    /// The source interface named by TSTimeClass's ComSourceInterfaces. Its seven methods match the
    /// seven events declared on TSTimeClass one to one, by name and parameters.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    [Guid("B599FC6C-E690-4271-9040-4784BD1DD071")]
    public interface _ITSTimeEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnTimeStepRemoved([MarshalAs(UnmanagedType.IDispatch)] object Obj, int TimeStepNr);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnTimeStepRangeRemoved([MarshalAs(UnmanagedType.IDispatch)] object Obj, int StartTimeStepNr, int EndTimeStepNr);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void OnTimeStepsInserted([MarshalAs(UnmanagedType.IDispatch)] object Obj, int TimeStepNr, int NrTimeSteps);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnSetTime([MarshalAs(UnmanagedType.IDispatch)] object Obj);
        /// <summary>
        /// OldTimeType arrives as the TimeType enum. A number outside the declared members still
        /// comes through as a cast integer rather than failing, so handlers should not assume it is
        /// one of the five names.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void OnTimeTypeChanged([MarshalAs(UnmanagedType.IDispatch)] object Obj, TimeType OldTimeType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        void OnTimeChanged([MarshalAs(UnmanagedType.IDispatch)] object Obj, int TimeStepNr, [MarshalAs(UnmanagedType.Struct)] object OldTimeValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        void OnSetTimeRange([MarshalAs(UnmanagedType.IDispatch)] object Obj, int StartTimeStepNr, int EndTimeStepNr);
    }

    /// <summary>
    /// Listed alphabetically, each delegate mirrors one _ITSTimeEvents method and is the handler
    /// type of the TSTimeClass event with the same name.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ITSTimeEvents_OnSetTimeEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Obj);
    [ComVisible(false)]
    public delegate void _ITSTimeEvents_OnSetTimeRangeEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Obj, int StartTimeStepNr, int EndTimeStepNr);
    [ComVisible(false)]
    public delegate void _ITSTimeEvents_OnTimeChangedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Obj, int TimeStepNr, [MarshalAs(UnmanagedType.Struct)] object OldTimeValue);
    [ComVisible(false)]
    public delegate void _ITSTimeEvents_OnTimeStepRangeRemovedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Obj, int StartTimeStepNr, int EndTimeStepNr);
    [ComVisible(false)]
    public delegate void _ITSTimeEvents_OnTimeStepRemovedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Obj, int TimeStepNr);
    [ComVisible(false)]
    public delegate void _ITSTimeEvents_OnTimeStepsInsertedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Obj, int TimeStepNr, int NrTimeSteps);
    [ComVisible(false)]
    public delegate void _ITSTimeEvents_OnTimeTypeChangedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Obj, TimeType OldTimeType);

    /// <summary>
    /// Each member has an explicit value from 0 to 6, so a new member must not reuse one. An unset
    /// field defaults to No_Flagging_Type.
    /// </summary>
    public enum flag_type_enum
    {
        No_Flagging_Type = 0,
        Integer_Type = 1,
        Floating_Point_Type = 2,
        Binary_Bitmask_Type = 3,
        Hexadecimal_Bitmask_Type = 4,
        String_Type = 5,
        Link_Type = 6,
    }
}
