/*
 * Declares the dual COM interface through which managed code works with a collection of TSItem
 * objects: adding, creating, indexing, copying, removing and comparing items. GetEnumerator lets a
 * foreach walk the native collection. Declaration order fixes the vtable slots used by early-bound
 * calls, and the DispId values fix late-bound dispatch. Neither may be changed unless the native
 * type library changes with it.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace LANNOLOR.TimeSeries
{
    [ComImport, Guid("22B473B9-1B17-4185-9D96-F6C9928C9401"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), DefaultMember("Item")]
    public interface ITSObject : System.Collections.IEnumerable
    {
        #region IEnumerable Members

        /// <summary>
        /// The custom marshaler converts the native IEnumVARIANT into a .NET IEnumerator. DispId -4
        /// is the standard COM enumerator identifier, and FRestricted hides it from object
        /// browsers. The new modifier replaces IEnumerable.GetEnumerator so that this marshaled
        /// version is the one called.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)]
        new System.Collections.IEnumerator GetEnumerator();
        
        #endregion

        [DispId(6)]
        void Add([MarshalAs(UnmanagedType.Interface), In] TSItem Item);
        [DispId(7)]
        void Copy([MarshalAs(UnmanagedType.Interface), Out, In] ref TSObject DestTSObject);
        [DispId(8)]
        void CopySet([MarshalAs(UnmanagedType.Interface), Out, In] ref TSObject DestTSObject, [MarshalAs(UnmanagedType.Struct), In] object ItemList);
        /// <summary>
        /// DispId 0 makes Item the default member, matching DefaultMember on the interface. Index
        /// travels as a VARIANT, so its concrete type is left to the caller.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TSItem Item([MarshalAs(UnmanagedType.Struct), In] object Index);
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TSItem NewItem([Optional] out int ItemNr);
        [DispId(10)]
        void Remove([In] int ItemNr);
        [DispId(11)]
        void RemoveAll();
        [DispId(12)]
        void RemoveSet([MarshalAs(UnmanagedType.Struct), In] object ItemList);
        [DispId(15)]
        void RemoveItem([MarshalAs(UnmanagedType.Interface), In] TSItem TSItem);
        [DispId(16)]
        void ShowPropertiesDialog();
        [DispId(18)]
        void SetModified([In, MarshalAs(UnmanagedType.VariantBool)] bool Modified);
        /// <summary>
        /// The three difference outputs are VARIANTs marked optional, so late-bound callers may
        /// leave them out.
        /// </summary>
        [DispId(19)]
        bool IsEqual([MarshalAs(UnmanagedType.Interface), In] TSObject pRefTSObject, [MarshalAs(UnmanagedType.Struct), Optional, Out] out object piItemWithDifference, [MarshalAs(UnmanagedType.Struct), Optional, Out] out object piStepWithDifference, [MarshalAs(UnmanagedType.Struct), Optional, Out] out object pstrDifferenceDesc);
    }
}
