using System;
using System.Collections.Generic;
using System.Linq;
using xamarinvelrenia;

namespace DrateNex
{
	/// <summary>
	/// Route figures worked out from a workout's controls.
	/// </summary>
	public static class MapHelper
	{
		public static double CalculateElevationGainMeters(List<NewWorkoutsResponse.Control> controls, string targetType)
		{
			if (controls == null)
			{
				return 0;
			}
			return CalculateElevationGainMeters(controls.Where(x => x != null).Select(x => (WorkoutValue)x).ToList(), targetType);
		}

		/// <summary>
		/// The climb over every uphill step: the run times tan(incline in degrees), as the map
		/// builder computes it. Controls are at metres when targetType is "meters"; otherwise they
		/// are at seconds and the run is the step's speed times its time.
		/// </summary>
		public static double CalculateElevationGainMeters(List<WorkoutValue> controls, string targetType)
		{
			if (controls == null || controls.Count == 0)
			{
				return 0;
			}
			var byDistance = "meters".Equals(targetType);
			var sorted = controls.OrderBy(x => x.At).ToList();
			double mps = 0, incline = 0, elevation = 0;
			for (int i = 0; i < sorted.Count - 1; i++)
			{
				var control = sorted[i];
				if (control.Type == WorkoutValue.TYPE_SPEED)
				{
					mps = control.Value;
				}
				else if (control.Type == WorkoutValue.TYPE_INCLINE)
				{
					incline = control.Value;
				}
				var span = sorted[i + 1].At - control.At;
				if (span <= 0 || incline <= 0)
				{
					continue;
				}
				var run = byDistance ? span : span * mps;
				elevation += run * Math.Tan(incline * Math.PI / 180);
			}
			return elevation;
		}
	}
}
