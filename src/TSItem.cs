/*
 * Declares managed views of COM interfaces, so .NET code can drive a time-series server through
 * runtime-callable wrappers without implementing anything itself. Casting a wrapper to one of
 * these types issues QueryInterface with that interface's Guid. Each method is reached either
 * through its vtable slot or, for late-bound callers, through its DispId. Values of varying shape
 * cross the boundary as VARIANTs (object marked UnmanagedType.Struct), text as BSTR, and other
 * server objects as interface pointers. The interfaces have no fields, so whatever a call reads or
 * changes lives in the COM object behind the wrapper.
 */
namespace LANNOLOR.TimeSeries
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With no InterfaceType attribute the runtime treats this ComImport interface as dual, so the
    /// member order below fixes the vtable slots after IDispatch. Inserting, removing or reordering
    /// members shifts every later slot and sends early-bound calls to the wrong server method. The
    /// Guid must equal the server's interface ID, or the cast throws InvalidCastException.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("6DFE6758-D69B-49A0-BEE1-308D319995B4")]
    [ComImport]
    public interface ITSConnection
    {
        /// <summary>
        /// InternalCall with no body means the runtime supplies the call and forwards it to the
        /// wrapped COM object. The returned VARIANT is unpacked into whatever boxed value or array
        /// the server stored, so callers type-test it themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBridges();
        /// <summary>
        /// Without PreserveSig a failing HRESULT becomes an exception, so a false from these bool
        /// methods is the server's answer, not an error code. The bool is marshaled as
        /// VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        bool GUIOpen();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        bool GUISave();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        bool Open();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        bool Save();
    }

    /// <summary>
    /// DefaultMember names Value as the member that late-bound languages invoke when the object is
    /// used without a member name. The slot-order and Guid rules of the interface above hold here
    /// as well.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Value")]
    [Guid("E9F86E07-9601-4678-A32D-F2C3E3A5036D")]
    [ComImport]
    public interface ITSItem
    {
        /// <summary>
        /// FHidden only hides the member from type-library browsers; it stays callable from C#.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(0x30)]
        void ForceOnChange([In] int TimeStepNr, [In, MarshalAs(UnmanagedType.Struct)] 
            object OldValue);
        /// <summary>
        /// Both out VARIANTs are marked Optional for late-bound callers, but C# callers must still
        /// supply out variables. The reference item crosses as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x38)]
        bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] TSItem pRefTSItem, 
            [Out, Optional, MarshalAs(UnmanagedType.Struct)] out object piStepWithDifference, 
            [MarshalAs(UnmanagedType.Struct), Optional, Out] out object pstrDifferenceDesc);
        /// <summary>
        /// GetData and SetData move the whole data set as one VARIANT. The server decides which
        /// VARIANT contents it accepts, and a rejected one surfaces as an exception from the
        /// failing HRESULT.
        /// </summary>
        [DispId(0x16)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetData();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x17)]
        void SetData([In, MarshalAs(UnmanagedType.Struct)] object DataArray);
        /// <summary>
        /// The step number crosses as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x18)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetDataForTimeStepNr([In] int TimeStepNr);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x19)]
        void SetDataForTimeStepNr([In] int TimeStepNr, 
            [In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// The step list is passed as an arbitrary VARIANT, so any array or scalar the caller boxes
        /// is handed to the server unchecked on the managed side.
        /// </summary>
        [DispId(0x25)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetDataForTimeStepSet(
            [MarshalAs(UnmanagedType.Struct), In] object TimeStepList);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x26)]
        void SetDataForTimeStepSet(
            [MarshalAs(UnmanagedType.Struct), In] object TimeStepList, 
            [In, MarshalAs(UnmanagedType.Struct)] object DataSet);
        [DispId(0x36)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDataForTimeStepRange([In] int StartTimeStepNr, [In] int EndTimeStepNr, 
            [In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// ULONG_PTR maps to UIntPtr, whose width follows the process bitness. Reading memory
        /// through it needs Marshal or unsafe code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x2b)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("LANNOLOR.TimeSeries.ULONG_PTR")]
        UIntPtr GetDataPtr();
        [DispId(0x2c)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("LANNOLOR.TimeSeries.ULONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        UIntPtr GetDeleteValuePtr();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1a)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetEumTypes();
        [DispId(0x1b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetEumUnits();
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x1c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetEumUnitsAbbreviation();
        /// <summary>
        /// Both descriptions are marshaled as BSTRs, and the result is a plain double rather than a
        /// VARIANT.
        /// </summary>
        [DispId(0x29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetEumConversionFactor([In, MarshalAs(UnmanagedType.BStr)] string EumDescriptionSource, 
            [In, MarshalAs(UnmanagedType.BStr)] string EumDescriptionDestination);
        /// <summary>
        /// These hidden get/set pairs exchange plain ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(0x1d)]
        int GetItemEumType();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void SetItemEumType([In] int EumType);
        [DispId(0x1f)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetItemEumUnit();
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x20)]
        void SetItemEumUnit([In] int ItemUnit);
        /// <summary>
        /// DestTSObject carries [Out] but is a by-value reference, not an out parameter. The caller
        /// must pass an existing object, and results reach it only through the interface pointer
        /// the server receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x31)]
        void Merge([In, MarshalAs(UnmanagedType.Interface)] TSItem ItemToMergeWith, 
            [Out, MarshalAs(UnmanagedType.Interface)] TSObject DestTSObject);
        /// <summary>
        /// These movement methods take no arguments and return nothing, so any position they change
        /// is held inside the server object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x21)]
        void MoveFirst();
        [DispId(0x22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MoveLast();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x23)]
        void MoveNext();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x24)]
        void MovePrevious();
        [DispId(0x34)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDeleteValueForTimeStepNr([In] int TimeStepNr);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x35)]
        void SetDeleteValueForTimeStepRange([In] int StartTimeStepNr, [In] int EndTimeStepNr);
        /// <summary>
        /// It takes no parent window, unlike ShowDialog on ITSItem3.
        /// </summary>
        [DispId(0x33)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowPropertiesDialog();
        /// <summary>
        /// This uses the same caller-supplied destination pattern as Merge.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x2f)]
        void SyncWith(
            [MarshalAs(UnmanagedType.Interface), In] TSTime TimeRef, 
            [Out, MarshalAs(UnmanagedType.Interface)] TSObject DestTSObject);
    }

    /// <summary>
    /// A separate interface with its own Guid. Reaching it means casting the same wrapper again,
    /// which triggers another QueryInterface. DispIds restart at 1 because each interface has its
    /// own dispatch numbering.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("6AA7D679-AA3E-4013-B7F8-7C45541B7A52")]
    [ComImport]
    public interface ITSItem2
    {
        /// <summary>
        /// The source item and the destination are both passed as interface pointers, and the
        /// destination must already exist.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AppendWith(
            [MarshalAs(UnmanagedType.Interface), In] TSItem ItemToAppendWith, 
            [Out, MarshalAs(UnmanagedType.Interface)] TSObject DestTSObject);
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExtendWith(
            [MarshalAs(UnmanagedType.Interface), In] TSItem ItemToExtendWith, 
            [Out, MarshalAs(UnmanagedType.Interface)] TSObject DestTSObject);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PrependWith(
            [MarshalAs(UnmanagedType.Interface), In] TSItem ItemToPrependWith, 
            [Out, MarshalAs(UnmanagedType.Interface)] TSObject DestTSObject);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetFilteredEumTypes();
        /// <summary>
        /// Resample takes a time reference plus a caller-created destination, like SyncWith.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Resample(
            [MarshalAs(UnmanagedType.Interface), In] TSTime TimeRef, 
            [MarshalAs(UnmanagedType.Interface), Out] TSObject DestTSObject);
        /// <summary>
        /// It combines a step range with an array VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void SetDataExt([In] int StartTimeStepNr, [In] int EndTimeStepNr, 
            [MarshalAs(UnmanagedType.Struct), In] object DataArray);
    }

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("779EC44F-D977-4F7B-BEC7-7B8668192847")]
    [ComImport]
    public interface ITSItem3
    {
        /// <summary>
        /// The parent window handle crosses as a 32-bit int. Converting an IntPtr with ToInt32
        /// throws OverflowException if the value does not fit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void ShowDialog([In] int hParentHWnd);
    }

    /// <summary>
    /// Bookmark operations are exposed on their own interface, again reached by casting the item's
    /// wrapper.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("B9567A94-55E0-46E8-A758-DF7E8BAF6DC6")]
    [ComImport]
    public interface ITSItemBookmark
    {
        /// <summary>
        /// The step number is passed by value and only a bool comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x15)]
        bool IsTimeStepNrBookmarked([In] int TimeStepNr);
        [DispId(0x12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBookmarks();
        /// <summary>
        /// These navigation calls have no arguments, so the current bookmark position is
        /// server-side state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void First();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void Last();
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void Previous();
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveCurrent();
        /// <summary>
        /// RemoveCurrentTimeStep and RemoveCurrent share the same parameterless shape; only the
        /// server distinguishes them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        void RemoveCurrentTimeStep();
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveTimeStepNr([In] int TimeStepNr);
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveTimeStepRange([In] int StartTimeStepNr, [In] int EndTimeStepNr);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        void SetCurrentTimeStep();
        [DispId(0x10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetTimeStepNr([In] int TimeStepNr);
        [DispId(0x11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetTimeStepRange([In] int StartTimeStepNr, [In] int EndTimeStepNr);
        /// <summary>
        /// The step list is one VARIANT, as in GetDataForTimeStepSet.
        /// </summary>
        [DispId(0x13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetTimeStepSet([MarshalAs(UnmanagedType.Struct), In] object TimeStepList);
    }

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("C87BD194-A115-4C44-AE24-04C3A19D0033")]
    [ComImport]
    public interface ITSItemData
    {
        /// <summary>
        /// The enum is marshaled as its underlying integer, so its member values must match the
        /// numbers the server expects.
        /// </summary>
        [DispId(0x15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConvertToValueType([In] ItemValueType ValueType);
        /// <summary>
        /// StartTime and EndTime are required VARIANTs here. GetAverageValue, GetMaxValue and
        /// GetMinValue mark the same pair Optional.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(10)]
        object GetAccumulatedValue(
            [MarshalAs(UnmanagedType.Struct), In] object StartTime, 
            [MarshalAs(UnmanagedType.Struct), In] object EndTime);
        /// <summary>
        /// An Optional object parameter has no C# default. Passing Type.Missing marshals as a
        /// missing argument, which lets the server apply its own bounds.
        /// </summary>
        [DispId(0x13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAverageValue(
            [MarshalAs(UnmanagedType.Struct), In, Optional] object StartTime, 
            [MarshalAs(UnmanagedType.Struct), Optional, In] object EndTime);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetMeanValue(
            [MarshalAs(UnmanagedType.Struct), In] object StartTime, 
            [MarshalAs(UnmanagedType.Struct), In] object EndTime);
        /// <summary>
        /// The three true out parameters are allocated by the server and copied back after the
        /// call, alongside the returned VARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        object GetPeaks(
            [MarshalAs(UnmanagedType.Struct), In] object ThresholdValue, 
            [MarshalAs(UnmanagedType.Struct), Out] out object PeakValues, 
            [Out, MarshalAs(UnmanagedType.Struct)] out object StartTimeStepList, 
            [MarshalAs(UnmanagedType.Struct), Out] out object EndTimeStepList);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x10)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetMaxValue(
            [MarshalAs(UnmanagedType.Struct), In, Optional] object StartTime, 
            [MarshalAs(UnmanagedType.Struct), Optional, In] object EndTime);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetMinValue(
            [MarshalAs(UnmanagedType.Struct), Optional, In] object StartTime, 
            [MarshalAs(UnmanagedType.Struct), In, Optional] object EndTime);
        [DispId(0x12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetMinPeaks(
            [MarshalAs(UnmanagedType.Struct), In] object ThresholdValue, 
            [MarshalAs(UnmanagedType.Struct), Out] out object PeakValues, 
            [Out, MarshalAs(UnmanagedType.Struct)] out object StartTimeStepList, 
            [Out, MarshalAs(UnmanagedType.Struct)] out object EndTimeStepList);
        /// <summary>
        /// DateTime parameters are marshaled as OLE Automation DATE values. The destination follows
        /// the caller-supplied pattern.
        /// </summary>
        [DispId(0x18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPermutedProfile(
            [In] DateTime StartTime, 
            [In] int NrFullYears, 
            [In] int LookUpYear, 
            [In] int NrPermutations,
            [Out, MarshalAs(UnmanagedType.Interface)] TSObject DestTSObject);
        [DispId(0x17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetProfile(
            [In] DateTime StartTime, 
            [In] DateTime EndTime, 
            [In] int LookUpYear,
            [Out, MarshalAs(UnmanagedType.Interface)] TSObject DestTSObject);
        /// <summary>
        /// The average, max and min profile methods share one signature: a start time, a
        /// whole-years count and a destination.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x19)]
        void GetProfileAverage(
            [In] DateTime StartTime, 
            [In] int NrFullYearsPerCycle,
            [Out, MarshalAs(UnmanagedType.Interface)] TSObject DestTSObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1a)]
        void GetProfileMax(
            [In] DateTime StartTime, 
            [In] int NrFullYearsPerCycle,
            [Out, MarshalAs(UnmanagedType.Interface)] TSObject DestTSObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1b)]
        void GetProfileMin(
            [In] DateTime StartTime, 
            [In] int NrFullYearsPerCycle,
            [Out, MarshalAs(UnmanagedType.Interface)] TSObject DestTSObject);
        /// <summary>
        /// Here the time crosses as a VARIANT, unlike the profile methods, which take DateTime
        /// directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetValue([MarshalAs(UnmanagedType.Struct), In] object Time);
        /// <summary>
        /// GapFill takes nothing and returns nothing, so its only effect is on the server object's
        /// data, and any failure arrives as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void GapFill();
    }
}
