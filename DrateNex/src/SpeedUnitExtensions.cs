/*
 * Converts speeds among mph, km/h and m/s by routing through mph. GetConversionValue gives mph per
 * unit, and Convert multiplies by the source factor and divides by the target's.
 */
namespace DrateNex
{
	public static class SpeedUnitExtensions
	{
		public static double GetConversionValue(this SpeedUnit speedUnit)
		{
			switch (speedUnit)
			{
				
				case SpeedUnit.MPH:
					return 1;
				case SpeedUnit.KPH:
					return 0.621371;
				case SpeedUnit.MPS:
					return 2.23694;
				default:
					return 1;
			}
		}

		public static double Convert(this SpeedUnit from, params object[] parameters)
		{
			return Convert(from, (SpeedUnit) parameters[0], (double) parameters[1]);
		}

		public static double Convert(SpeedUnit from, SpeedUnit to, double value)
		{
			if (from == to) return value;

			if (from == SpeedUnit.MPH)
			{
				
				if (to == SpeedUnit.KPH)
				{
					return value/GetConversionValue(SpeedUnit.KPH);
				}
				// Any target other than KPH lands here and is treated as MPS.
				return value/GetConversionValue(SpeedUnit.MPS);
			}
			if (from == SpeedUnit.KPH)
			{
				if (to == SpeedUnit.MPH)
				{
					return value*GetConversionValue(SpeedUnit.KPH);
				}
				// Example: 36 km/h to m/s is 36 × 0.621371 / 2.23694 ≈ 10.
				return value*GetConversionValue(SpeedUnit.KPH)/GetConversionValue(SpeedUnit.MPS);
			}
			if (from == SpeedUnit.MPS)
			{
				if (to == SpeedUnit.MPH)
				{
					return value*GetConversionValue(SpeedUnit.MPS);
				}
				return value*GetConversionValue(SpeedUnit.MPS)/GetConversionValue(SpeedUnit.KPH);
			}
			
			// Only a source outside the three handled units reaches -1.
			return -1;
		}
	}
}
