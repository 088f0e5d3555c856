/*
 * Converts distances between miles, kilometres, metres and feet by routing every conversion
 * through miles. GetConversionValue gives how many miles one unit equals, and Convert multiplies
 * by the source factor and divides by the target's.
 */
using System;

namespace DrateNex
{
	public static class DistanceUnitExtensions
	{
		public static double GetConversionValue(this DistanceUnit DistanceUnit)
		{
			switch (DistanceUnit)
			{
			case DistanceUnit.MI:
				return 1L;
			case DistanceUnit.KM:
				return 0.621371;
			case DistanceUnit.M:
				return 0.000621371;
			case DistanceUnit.FT:
				return 0.000189394;
			default:
				return 1;
			}
		}

		public static double Convert(this DistanceUnit from, params object[] parameters)
		{
			// parameters[0] must be the target DistanceUnit and parameters[1] a boxed double, or
			// the casts throw InvalidCastException.
			return Convert(from, (DistanceUnit) parameters[0], (double) parameters[1]);
		}

		public static double Convert(DistanceUnit from, DistanceUnit to, double value)
		{
			if (from == to) return value;

			if (from == DistanceUnit.MI)
			{
				if (to == DistanceUnit.KM)
				{
					return value/GetConversionValue(DistanceUnit.KM);
				}
				if (to == DistanceUnit.FT)
				{
					return value / GetConversionValue(DistanceUnit.FT);
				}
				// Any target other than KM or FT ends up here, not only M.
				return value/GetConversionValue(DistanceUnit.M);
			}
			if (from == DistanceUnit.KM)
			{
				if (to == DistanceUnit.MI)
				{
					return value*GetConversionValue(DistanceUnit.KM);
				}
				if (to == DistanceUnit.FT)
				{
					return value*GetConversionValue(DistanceUnit.KM) / GetConversionValue(DistanceUnit.FT);
				}
				// Example: 5 km to m is 5 × 0.621371 / 0.000621371 = 5000.
				return value*GetConversionValue(DistanceUnit.KM)/GetConversionValue(DistanceUnit.M);
			}
			if (from == DistanceUnit.M)
			{
				if (to == DistanceUnit.MI)
				{
					return value*GetConversionValue(DistanceUnit.M);
				}
                if (to == DistanceUnit.FT)
                {
                    return value * GetConversionValue(DistanceUnit.M) / GetConversionValue(DistanceUnit.FT);
                }
                return value * GetConversionValue(DistanceUnit.M) / GetConversionValue(DistanceUnit.KM);
			}
            if (from == DistanceUnit.FT)
            {
                if (to == DistanceUnit.MI)
                {
                    return value * GetConversionValue(DistanceUnit.FT);
                }
                if (to == DistanceUnit.M)
                {
                    return value * GetConversionValue(DistanceUnit.FT) / GetConversionValue(DistanceUnit.M);
                }
                return value * GetConversionValue(DistanceUnit.FT) / GetConversionValue(DistanceUnit.KM);
            }
			// Reached only for a source unit outside the four handled ones. -1 marks that no
			// conversion was made.
			return -1;
		}
	}
}
