/*
 * Declares eight coclass interfaces, one per imported class. Four of them (object, item, time and
 * connection) also inherit their event interface, so one reference gives both the methods and the
 * events.
 */
using System;
using System.Runtime.InteropServices;

namespace LANNOLOR.TimeSeries
{
	/// <summary>
	/// Coclass interfaces: each carries the GUID of its class's default interface, and new on it
	/// creates the class that CoClass names.
	/// </summary>
	[ComImport, Guid("22B473B9-1B17-4185-9D96-F6C9928C9401"), CoClass(typeof(TSObjectClass))]
	public interface TSObject : ITSObject, _ITSObjectEvents_Event
	{
	}

	[ComImport, Guid("E9F86E07-9601-4678-A32D-F2C3E3A5036D"), CoClass(typeof(TSItemClass))]
	public interface TSItem : ITSItem, _ITSItemEvents_Event
	{
	}

	[ComImport, Guid("80E91FB9-263F-4DE7-A02A-5670A4F9000F"), CoClass(typeof(TSTimeClass))]
	public interface TSTime : ITSTime, _ITSTimeEvents_Event
	{
	}

	[ComImport, Guid("6DFE6758-D69B-49A0-BEE1-308D319995B4"), CoClass(typeof(TSConnectionClass))]
	public interface TSConnection : ITSConnection, _ITSConnectionEvents_Event
	{
	}

	/// <summary>
	/// This interface and the three after it inherit no event interface, so a reference to them
	/// exposes methods only.
	/// </summary>
	[ComImport, Guid("C87BD194-A115-4C44-AE24-04C3A19D0033"), CoClass(typeof(TSItemDataClass))]
	public interface TSItemData : ITSItemData
	{
	}

	/// <summary>
	/// Its GUID equals the one on ITSItemFlags, the only interface it inherits.
	/// </summary>
	[ComImport, Guid("9A17AE96-2A74-4362-89F3-4EF8171F0CA3"), CoClass(typeof(TSItemFlagsClass))]
	public interface TSItemFlags : ITSItemFlags
	{
	}

	[ComImport, Guid("381E6461-475F-442E-8B92-67EA9A07B57C"), CoClass(typeof(CTSObjectPropDlgClass))]
	public interface CTSObjectPropDlg : ITSObjectPropertiesDlg
	{
	}

	/// <summary>
	/// Its GUID equals the one on ITSItemPropertiesDlg, the only interface it inherits.
	/// </summary>
	[ComImport, Guid("B3736759-2DCB-4520-BF25-C10CC7D1E358"), CoClass(typeof(CTSItemPropDlgClass))]
	public interface CTSItemPropDlg : ITSItemPropertiesDlg
	{
	}
}
