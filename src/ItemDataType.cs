/*
 * Element type codes are numbered from 1, so Type_Double is 2 and Type_Unsigned_Short is 7.
 */
using System.Runtime.CompilerServices;

namespace LANNOLOR.TimeSeries
{
	public enum ItemDataType
	{
		Type_Float = 1,
		Type_Double,
		Type_Char,
		Type_Int,
		Type_Unsigned,
		Type_Short,
		Type_Unsigned_Short
	}
}
