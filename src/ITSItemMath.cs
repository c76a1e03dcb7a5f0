/*
 * Declares arithmetic on an item in three groups: operations with a scalar operand, operations
 * with another item as operand, and unary functions. Each one either overwrites this item or
 * writes to OutItem. No member carries a DispId, so early-bound calls go through vtable slots in
 * declaration order. Reordering or inserting a member therefore shifts every later slot.
 */
namespace LANNOLOR.TimeSeries
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Arithmetic on an item's values, as TSItemClass declares it. Where OutItem is omitted, the
    /// result overwrites this item.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("463429A6-8D06-46E8-A2CE-B975293B8089")]
    [ComImport]
    public interface ITSItemMath
    {
        /// <summary>
        /// Scalar forms take Value as a VARIANT, so any number type the marshaller can pack is
        /// accepted.
        /// </summary>
        void Add([In, MarshalAs(UnmanagedType.Struct)] object Value, [Optional, In, MarshalAs(UnmanagedType.Interface)] TSItem OutItem);
        /// <summary>
        /// Item forms take the other item as a TSItem interface pointer. For example, AddItem(b)
        /// with no OutItem adds b to this item in place.
        /// </summary>
        void AddItem([In, MarshalAs(UnmanagedType.Interface)] TSItem RefTSItem, [Optional, In, MarshalAs(UnmanagedType.Interface)] TSItem OutItem);
        /// <summary>
        /// Unary members take only the optional OutItem. The Optional attribute lets callers leave
        /// it out.
        /// </summary>
        void Abs([Optional, In, MarshalAs(UnmanagedType.Interface)] TSItem OutItem);
        void Ceil([Optional, In, MarshalAs(UnmanagedType.Interface)] TSItem OutItem);
        void Divide([In, MarshalAs(UnmanagedType.Struct)] object Value, [Optional, In, MarshalAs(UnmanagedType.Interface)] TSItem OutItem);
        void DivideItem([In, MarshalAs(UnmanagedType.Interface)] TSItem RefTSItem, [Optional, In, MarshalAs(UnmanagedType.Interface)] TSItem OutItem);
        void Exp([Optional, In, MarshalAs(UnmanagedType.Interface)] TSItem OutItem);
        void Floor([Optional, In, MarshalAs(UnmanagedType.Interface)] TSItem OutItem);
        void Int([Optional, In, MarshalAs(UnmanagedType.Interface)] TSItem OutItem);
        void Inv([Optional, In, MarshalAs(UnmanagedType.Interface)] TSItem OutItem);
        void Ln([Optional, In, MarshalAs(UnmanagedType.Interface)] TSItem OutItem);
        void Log10([Optional, In, MarshalAs(UnmanagedType.Interface)] TSItem OutItem);
        void Multiply([In, MarshalAs(UnmanagedType.Struct)] object Value, [Optional, In, MarshalAs(UnmanagedType.Interface)] TSItem OutItem);
        void MultiplyItem([In, MarshalAs(UnmanagedType.Interface)] TSItem RefTSItem, [Optional, In, MarshalAs(UnmanagedType.Interface)] TSItem OutItem);
        /// <summary>
        /// Pow is the only scalar member whose operand is a plain double instead of a VARIANT.
        /// </summary>
        void Pow([In] double Value, [Optional, In, MarshalAs(UnmanagedType.Interface)] TSItem OutItem);
        void SqrRoot([Optional, In, MarshalAs(UnmanagedType.Interface)] TSItem OutItem);
        void Subtract([In, MarshalAs(UnmanagedType.Struct)] object Value, [Optional, In, MarshalAs(UnmanagedType.Interface)] TSItem OutItem);
        void SubtractItem([In, MarshalAs(UnmanagedType.Interface)] TSItem RefTSItem, [Optional, In, MarshalAs(UnmanagedType.Interface)] TSItem OutItem);
    }
}
