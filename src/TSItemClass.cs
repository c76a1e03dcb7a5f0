/*
 * Declares the managed face of a COM time-series item. TSItemClass holds no code of its own: every
 * method and event is extern with InternalCall, so the runtime forwards each call to the COM
 * object created for the class's Guid. ComImport and TypeLibType make the class creatable and mark
 * it as licensed, and ClassInterfaceType.None stops the runtime from building a class interface,
 * so callers reach members through the interfaces the class lists. Values typed object travel as
 * COM VARIANTs, strings as BSTRs, and item, time and object arguments as interface pointers.
 * Events come from the _ITSItemEvents source interface named in ComSourceInterfaces.
 */
namespace LANNOLOR.TimeSeries
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The coclass TSItemClass.
    /// </summary>
    [ComSourceInterfaces(typeof(_ITSItemEvents))]
    [Guid("8A64CF43-1080-41D6-AA8D-2D11F0036C9B")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class TSItemClass : ITSItem, TSItem, _ITSItemEvents_Event, ITSItem2, ITSItemBookmark, ITSItemMath, ITSTimeSpan, ITSItem3
    {
        #region Public Methods

        /// <summary>
        /// Add item to current item.
        /// </summary>
        /// <param name="Value">The value.</param>
        /// <param name="OutItem">Item used to store results, if Nothing the calling item will be overwritten. </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Struct)] object Value, [Optional, In, MarshalAs(UnmanagedType.Interface)] TSItem OutItem);

        /// <summary>
        /// Same shape as Add, but the operand is a second item passed as a COM interface pointer
        /// rather than a VARIANT value. OutItem is marked Optional, so COM callers may leave it
        /// out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddItem([In, MarshalAs(UnmanagedType.Interface)] TSItem RefTSItem, [Optional, In, MarshalAs(UnmanagedType.Interface)] TSItem OutItem);

        /// <summary>
        /// The single-item math calls Abs, Ceil, Exp, Floor, Int, Inv, Ln, Log10 and SqrRoot each
        /// take only an Optional OutItem and return void, so any result reaches the caller through
        /// the COM object rather than through a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Abs([Optional, In, MarshalAs(UnmanagedType.Interface)] TSItem OutItem);

        /// <summary>
        /// Both ItemToAppendWith and DestTSObject cross as interface pointers. DestTSObject is not
        /// marked Optional, unlike OutItem on the math calls, so a C# caller must always supply an
        /// argument for it, even if that argument is null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AppendWith([In, MarshalAs(UnmanagedType.Interface)] TSItem ItemToAppendWith, [Out, MarshalAs(UnmanagedType.Interface)] TSObject DestTSObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Ceil([Optional, In, MarshalAs(UnmanagedType.Interface)] TSItem OutItem);

        /// <summary>
        /// Splits a seconds count into seven 16-bit parts through out parameters.
        /// ConvertStructToSecs takes the same seven parts in the same order, so the results of one
        /// call can be passed straight into the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConvertSecsToStruct([In] double secs, out short Year, out short Month, out short Day, out short Hour, out short Minute, out short Second, out short Millisecond);

        /// <summary>
        /// Each part is a short, so every value passed in must fit in -32768..32767. The double
        /// result is computed entirely inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double ConvertStructToSecs([In] short Year, [In] short Month, [In] short Day, [In] short Hour, [In] short Minute, [In] short Second, [In] short Millisecond);

        /// <summary>
        /// Value is marshaled as a VARIANT, so a number or any other VARIANT-compatible value can
        /// be passed. Which kinds the COM object accepts is not fixed by this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Divide([In, MarshalAs(UnmanagedType.Struct)] object Value, [Optional, In, MarshalAs(UnmanagedType.Interface)] TSItem OutItem);

        /// <summary>
        /// Both EUM descriptions cross as BSTRs, and the factor comes back as a double. The DispId
        /// fixes the dispatch number that late-bound IDispatch callers use for this member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x29)]
        public virtual extern double GetEumConversionFactor([In, MarshalAs(UnmanagedType.BStr)] string EumDescriptionSource, [In, MarshalAs(UnmanagedType.BStr)] string EumDescriptionDestination);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DivideItem([In, MarshalAs(UnmanagedType.Interface)] TSItem RefTSItem, [Optional, In, MarshalAs(UnmanagedType.Interface)] TSItem OutItem);

        /// <summary>
        /// Get a collection of bookmarks (time step entended).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBookmarks();

        /// <summary>
        /// Hidden from the type library, so script and late-bound callers do not see it. The return
        /// value is a native address carried in a pointer-sized UIntPtr.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x2B)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("LANNOLOR.TimeSeries.ULONG_PTR")]
        public virtual extern UIntPtr GetDataPtr();

        /// <summary>
        /// Hidden like GetDataPtr, and also returns a native address as a UIntPtr.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x2C)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("LANNOLOR.TimeSeries.ULONG_PTR")]
        public virtual extern UIntPtr GetDeleteValuePtr();

        /// <summary>
        /// Extend current item with another item.
        /// </summary>
        /// <param name="ItemToExtendWith">Item to extend with.</param>
        /// <param name="DestTSObject">Object in witch the removed data can be stored. If Nothing the deleted data will be lost.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExtendWith([In, MarshalAs(UnmanagedType.Interface)] TSItem ItemToExtendWith, [Out, MarshalAs(UnmanagedType.Interface)] TSObject DestTSObject);

        /// <summary>
        /// The EUM list calls return VARIANTs typed as object, so callers must cast the result or
        /// inspect its runtime type themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1A)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetEumTypes();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetFilteredEumTypes();

        /// <summary>
        /// Hidden from the type library, like the data pointer methods. It returns the item's EUM
        /// type as a plain int, the same type that SetItemEumType takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1D)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern int GetItemEumType();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1F)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern int GetItemEumUnit();

        /// <summary>
        /// Returns the whole data set as one VARIANT, the same single-VARIANT shape that SetData
        /// takes. GetDataForTimeStepNr reads by an int step number instead, and
        /// GetDataForTimeStepSet by a step list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x16)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetData();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Exp([Optional, In, MarshalAs(UnmanagedType.Interface)] TSItem OutItem);

        /// <summary>
        /// TimeStepNr is a 32-bit int passed by value. Nothing checks its range on the managed
        /// side, so an out-of-range number is handled or rejected only by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x18)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDataForTimeStepNr([In] int TimeStepNr);

        /// <summary>
        /// The step list goes in as one VARIANT. A managed array passed here is therefore wrapped
        /// by the interop layer as a SAFEARRAY inside that VARIANT, not sent element by element.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x25)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDataForTimeStepSet([In, MarshalAs(UnmanagedType.Struct)] object TimeStepList);

        /// <summary>
        /// Like GetEumTypes, the unit and abbreviation lists come back as VARIANTs typed object.
        /// Their element types must be checked by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1B)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetEumUnits();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1c)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetEumUnitsAbbreviation();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Floor([Optional, In, MarshalAs(UnmanagedType.Interface)] TSItem OutItem);

        /// <summary>
        /// Forces an OnChange event for TimeStepNr. Used for instance to update an associated graphical stored series.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x30)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void ForceOnChange([In] int TimeStepNr, [In, MarshalAs(UnmanagedType.Struct)] object OldValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int([Optional, In, MarshalAs(UnmanagedType.Interface)] TSItem OutItem);

        /// <summary>
        /// Resample the ExTSInterface with another time reference. 
        /// </summary>
        /// <param name="TimeRef">New time stucture.</param>
        /// <param name="DestTSObject">Object in witch the removed data can be stored. If Nothing the deleted data will be lost.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Resample([In, MarshalAs(UnmanagedType.Interface)] TSTime TimeRef, [Out, MarshalAs(UnmanagedType.Interface)] TSObject DestTSObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Inv([Optional, In, MarshalAs(UnmanagedType.Interface)] TSItem OutItem);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Ln([Optional, In, MarshalAs(UnmanagedType.Interface)] TSItem OutItem);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Log10([Optional, In, MarshalAs(UnmanagedType.Interface)] TSItem OutItem);

        /// <summary>
        /// DataArray is marshaled as a VARIANT, so a managed array passed here crosses as a
        /// SAFEARRAY inside that VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x17)]
        public virtual extern void SetData([In, MarshalAs(UnmanagedType.Struct)] object DataArray);

        /// <summary>
        /// Writes one VARIANT value at an int step number, the same value shape that
        /// GetDataForTimeStepNr returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x19)]
        public virtual extern void SetDataForTimeStepNr([In] int TimeStepNr, [In, MarshalAs(UnmanagedType.Struct)] object Value);

        /// <summary>
        /// Takes two separate VARIANTs, a step list and a data set. Their lengths are not compared
        /// on the managed side, so a mismatch is left to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x26)]
        public virtual extern void SetDataForTimeStepSet([In, MarshalAs(UnmanagedType.Struct)] object TimeStepList, [In, MarshalAs(UnmanagedType.Struct)] object DataSet);

        /// <summary>
        /// MoveFirst, MoveLast, MoveNext and MovePrevious take no arguments and return void. Any
        /// position they change lives inside the COM object and can only be seen through other
        /// calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x21)]
        public virtual extern void MoveFirst();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x22)]
        public virtual extern void MoveLast();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x23)]
        public virtual extern void MoveNext();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x24)]
        public virtual extern void MovePrevious();

        /// <summary>
        /// Multiply, Subtract and Divide share Add's VARIANT-value form, while MultiplyItem,
        /// SubtractItem and DivideItem take a second TSItem instead. Every one of the six accepts
        /// an Optional OutItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Multiply([In, MarshalAs(UnmanagedType.Struct)] object Value, [Optional, In, MarshalAs(UnmanagedType.Interface)] TSItem OutItem);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MultiplyItem([In, MarshalAs(UnmanagedType.Interface)] TSItem RefTSItem, [Optional, In, MarshalAs(UnmanagedType.Interface)] TSItem OutItem);

        /// <summary>
        /// Unlike the VARIANT-based arithmetic calls, Pow takes its exponent as a plain double, so
        /// no VARIANT conversion happens for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Pow([In] double Value, [Optional, In, MarshalAs(UnmanagedType.Interface)] TSItem OutItem);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PrependWith([In, MarshalAs(UnmanagedType.Interface)] TSItem ItemToPrependWith, [Out, MarshalAs(UnmanagedType.Interface)] TSObject DestTSObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SqrRoot([Optional, In, MarshalAs(UnmanagedType.Interface)] TSItem OutItem);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Subtract([In, MarshalAs(UnmanagedType.Struct)] object Value, [Optional, In, MarshalAs(UnmanagedType.Interface)] TSItem OutItem);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SubtractItem([In, MarshalAs(UnmanagedType.Interface)] TSItem RefTSItem, [Optional, In, MarshalAs(UnmanagedType.Interface)] TSItem OutItem);

        /// <summary>
        /// Merge and SyncWith use the same operand-plus-DestTSObject form as AppendWith,
        /// ExtendWith, PrependWith and Resample. Merge takes an item and SyncWith a TSTime, and
        /// both carry explicit DispIds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x31)]
        public virtual extern void Merge([In, MarshalAs(UnmanagedType.Interface)] TSItem ItemToMergeWith, [Out, MarshalAs(UnmanagedType.Interface)] TSObject DestTSObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x2F)]
        public virtual extern void SyncWith([In, MarshalAs(UnmanagedType.Interface)] TSTime TimeRef, [Out, MarshalAs(UnmanagedType.Interface)] TSObject DestTSObject);

        /// <summary>
        /// Returns a bool and fills two out VARIANTs that are marked Optional for COM callers. In
        /// C# both arrive as object, so the caller must cast them before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x38)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] TSItem pRefTSItem, [Out, Optional, MarshalAs(UnmanagedType.Struct)] out object piStepWithDifference, [Out, Optional, MarshalAs(UnmanagedType.Struct)] out object pstrDifferenceDesc);

        /// <summary>
        /// Hidden setter that takes the EUM type as a plain int, the same type GetItemEumType
        /// returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1E)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void SetItemEumType([In] int EumType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x20)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void SetItemEumUnit([In] int ItemUnit);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveCurrent();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveCurrentTimeStep();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveTimeStepNr([In] int TimeStepNr);

        /// <summary>
        /// The start and end step numbers are separate ints. Neither their order nor their range is
        /// checked on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveTimeStepRange([In] int StartTimeStepNr, [In] int EndTimeStepNr);

        /// <summary>
        /// Combines a step range, given as two ints, with a data array passed as one VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetDataExt([In] int StartTimeStepNr, [In] int EndTimeStepNr, [In, MarshalAs(UnmanagedType.Struct)] object DataArray);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x36)]
        public virtual extern void SetDataForTimeStepRange([In] int StartTimeStepNr, [In] int EndTimeStepNr, [In, MarshalAs(UnmanagedType.Struct)] object Value);

        /// <summary>
        /// Takes only step numbers and no value to write. Whatever value is stored is chosen inside
        /// the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x34)]
        public virtual extern void SetDeleteValueForTimeStepNr([In] int TimeStepNr);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x35)]
        public virtual extern void SetDeleteValueForTimeStepRange([In] int StartTimeStepNr, [In] int EndTimeStepNr);

        /// <summary>
        /// Set current time step to a user supplied value. Used when an item comes from a live (non static) storage. Compexing with other items with no similar time source is not supported. A message box is shown, to make sure nothing bad happens. If hParenthWnd is not defined the message box is set to be on top, and the process will hang until user confirms the time stamp. If the hParent is defined (not Zero), the message will be modal, but user work can be performed outside the parent window.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCurrentTimeStep();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTimeStepNr([In] int TimeStepNr);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTimeStepRange([In] int StartTimeStepNr, [In] int EndTimeStepNr);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTimeStepSet([In, MarshalAs(UnmanagedType.Struct)] object TimeStepList);

        /// <summary>
        /// Each of the seven date-part setters takes a short and a bool Reset. The bool has no
        /// explicit MarshalAs, so the default COM interop conversion for bool applies.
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
        public virtual extern void SetMilliseconds(short Milliseconds, bool Reset);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSecond(short Second, bool Reset);

        /// <summary>
        /// The parent window handle is declared as a 32-bit int rather than an IntPtr, so a handle
        /// must be narrowed to int before it is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowDialog([In] int hParentHWnd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x33)]
        public virtual extern void ShowPropertiesDialog();

        /// <summary>
        /// Does this timestep number have a bookmark in the bookmarks collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsTimeStepNrBookmarked([In] int TimeStepNr);

        /// <summary>
        /// Move to first bookmark (time step entended).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void First();

        /// <summary>
        /// Move to last bookmark (time step entended).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Last();

        /// <summary>
        /// Move to next bookmark (time step entended).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Next();

        /// <summary>
        /// Move to previous bookmark (time step entended).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Previous();

        /// <summary>
        /// Nine extern events in all, exposed through the _ITSItemEvents_Event interface. Adding or
        /// removing a handler goes through the runtime's COM event support for the _ITSItemEvents
        /// source interface, not through a managed field.
        /// </summary>
        public virtual extern event _ITSItemEvents_OnChangedEventHandler OnChanged;
        /// <summary>
        /// Each event has its own delegate type, so the argument list a handler receives is fixed
        /// by that delegate and not by this declaration.
        /// </summary>
        public virtual extern event _ITSItemEvents_OnCurrentTimeStepChangedEventHandler OnCurrentTimeStepChanged;
        public virtual extern event _ITSItemEvents_OnBookmarkAddedEventHandler OnBookmarkAdded;
        /// <summary>
        /// The bookmark events come in single and range pairs, and each member of a pair has its
        /// own separate delegate type.
        /// </summary>
        public virtual extern event _ITSItemEvents_OnBookmarkRemovedEventHandler OnBookmarkRemoved;
        public virtual extern event _ITSItemEvents_OnBookmarkRangeAddedEventHandler OnBookmarkRangeAdded;
        public virtual extern event _ITSItemEvents_OnBookmarkRangeRemovedEventHandler OnBookmarkRangeRemoved;
        public virtual extern event _ITSItemEvents_OnSetDataEventHandler OnSetData;
        public virtual extern event _ITSItemEvents_OnNameChangedEventHandler OnNameChanged;
        public virtual extern event _ITSItemEvents_OnSetDataRangeEventHandler OnSetDataRange;

        #endregion Public Methods
    }
}
