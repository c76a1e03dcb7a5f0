/*
 * Declares a COM interface with one read-only Target property, which returns a TSObject interface
 * pointer under DispId 1.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LANNOLOR.TimeSeries
{
	[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("940F6DD9-6E7E-419F-8F7B-967B66351697")]
	public interface ITSObjectWeakReference
	{
        [DispId(1)]
        TSObject Target 
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
