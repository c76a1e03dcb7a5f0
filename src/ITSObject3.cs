using System;
using System.Runtime.InteropServices;

namespace LANNOLOR.TimeSeries
{
	/// <summary>
	/// Dual interface listed by its class; no code calls a member of it, so none is declared.
	/// </summary>
	[ComImport, Guid("2B477D69-17DB-4711-B9C7-7F6803F202F4"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface ITSObject3
	{
	}
}
