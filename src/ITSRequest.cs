using System;
using System.Runtime.InteropServices;

namespace LANNOLOR.TimeSeries
{
	/// <summary>
	/// Dual interface listed by its class; no code calls a member of it, so none is declared.
	/// </summary>
	[ComImport, Guid("0185C77E-429D-4995-8BE6-AF228756B8FD"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface ITSRequest
	{
	}
}
