/*
 * Converts weights between pounds and kilograms, with GetConversionValue giving pounds per unit.
 */
namespace DrateNex
{
	public static class WeightUnitExtensions
	{
		public static double GetConversionValue(this WeightUnit speedUnit)
		{
			switch (speedUnit)
			{
				
				case WeightUnit.LB:
					return 1;
				case WeightUnit.KG:
					return 2.20462;
				default:
					return 1;
			}
		}

		public static double Convert(this WeightUnit from, params object[] parameters)
		{
			return Convert(from, (WeightUnit) parameters[0], (double) parameters[1]);
		}

		public static double Convert(WeightUnit from, WeightUnit to, double value)
		{
			// Identical units return the value unchanged. The only other pairs handled are LB→KG
			// and KG→LB, and everything else gives -1.
			if (from == to) return value;
			
			if (from == WeightUnit.LB)
			{
				if (to == WeightUnit.KG)
				{
					// Example: 220.462 lb / 2.20462 = 100 kg.
					return value/GetConversionValue(WeightUnit.KG);
				}
			}
			if (from == WeightUnit.KG)
			{
				if (to == WeightUnit.LB)
				{
					return value*GetConversionValue(WeightUnit.KG);
				}
			
			}
			
			return -1;
		}
	}
}
