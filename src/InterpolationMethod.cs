/*
 * Names the interpolation choices with the explicit values 0, 1 and 2.
 */
using System.Runtime.CompilerServices;

namespace LANNOLOR.TimeSeries
{
	public enum InterpolationMethod
	{
		None = 0,
		Linear_Interpolation = 1,
		PiecewiseCubic_Interpolation = 2
	}
}
