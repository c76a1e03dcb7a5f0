using System;
using System.Runtime.InteropServices;

namespace LANNOLOR.TimeSeries
{
	/// <summary>
	/// Dual interface listed by its class; no code calls a member of it, so none is declared.
	/// </summary>
	[ComImport, Guid("C0DB1841-3A20-47A1-BC76-B04D4A5A243B"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface ITSItemData2
	{
	}
}
