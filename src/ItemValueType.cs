/*
 * Value kinds are numbered implicitly from 0, so Instantaneous is 0 and
 * Reverse_Mean_Step_Accumulated is 4.
 */
using System.Runtime.CompilerServices;

namespace LANNOLOR.TimeSeries
{
	public enum ItemValueType
	{
		Instantaneous,
		Accumulated,
		Step_Accumulated,
		Mean_Step_Accumulated,
		Reverse_Mean_Step_Accumulated
	}
}
