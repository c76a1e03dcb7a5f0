using System;
using System.Runtime.InteropServices;

namespace LANNOLOR.TimeSeries
{
	/// <summary>
	/// Dual interface listed by its class; no code calls a member of it, so none is declared.
	/// </summary>
	[ComImport, Guid("CF7BF12A-72FC-42BB-A342-9CAE0701B3B3"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface ITSPartialLoad
	{
	}
}
