/*
 * Declares the COM interface for converting between a seconds count and seven calendar parts, and
 * for setting each part on its own. ConvertStructToSecs takes the parts as 16-bit shorts and
 * returns a double. ConvertSecsToStruct makes the reverse call through out parameters.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LANNOLOR.TimeSeries
{
	[ComImport, Guid("8FDA5A0A-FA04-44B6-960B-4E2A8400A4F4"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), DefaultMember("Value")]
	public interface ITSTimeSpan
	{
		[DispId(10)]
        void ConvertSecsToStruct([In, MarshalAs(UnmanagedType.R8)] double secs, out short Year, out short Month, out short Day, out short Hour, out short Minute, out short Second, out short Millisecond);
		[DispId(11)]
		[return: MarshalAs(UnmanagedType.R8)]
		double ConvertStructToSecs([In] [MarshalAs(UnmanagedType.I2)] short Year, [In] [MarshalAs(UnmanagedType.I2)] short Month, [In] [MarshalAs(UnmanagedType.I2)] short Day, [In] [MarshalAs(UnmanagedType.I2)] short Hour, [In] [MarshalAs(UnmanagedType.I2)] short Minute, [In] [MarshalAs(UnmanagedType.I2)] short Second, [In] [MarshalAs(UnmanagedType.I2)] short Millisecond);
		/// <summary>
		/// Each setter takes a part value and a Reset flag. Without MarshalAs, bool in a COM
		/// interface method is marshaled as VARIANT_BOOL by default.
		/// </summary>
		[DispId(12)]
        void SetYear(short Year, bool Reset);
        [DispId(13)]
		void SetMonth(short Month, bool Reset);
		[DispId(14)]
        void SetDay(short Day, bool Reset);
		[DispId(15)]
		void SetHour(short Hour, bool Reset);
		[DispId(16)]
		void SetMinute(short Minute, bool Reset);
		[DispId(17)]
		void SetSecond(short Second, bool Reset);
		[DispId(18)]
        void SetMilliseconds(short Milliseconds, bool Reset);
    }
}
