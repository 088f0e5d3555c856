using System;
using System.Collections.Generic;
using System.Linq;

namespace DrateNex
{
	/// <summary>
	/// Calorie estimates. The treadmill uses the ACSM walking and running equations (oxygen uptake
	/// from speed and grade, 5 kcal per litre of oxygen); the road bike uses the power needed
	/// against rolling, climbing and air resistance at 24 % efficiency. Incline is a grade in
	/// percent, speed in metres per second, weight in kilograms.
	/// </summary>
	public static class CalorieUtil
	{
		const double RunningThresholdMetersPerMinute = 100;
		const double KcalPerLitreOxygen = 5;
		const double RestingOxygen = 3.5;
		const double BikeKgs = 9;
		const double RollingResistance = 0.005;
		const double DragArea = 0.5;
		const double AirDensity = 1.226;
		const double Gravity = 9.81;
		const double BikeEfficiency = 0.24;
		const double JoulesPerKcal = 4184;
		const double DefaultWeightKgs = 83.91;

		public static double CaloriesBurnedTreadmill(double mps, double incline, double seconds, double weightKgs)
		{
			if (seconds <= 0 || weightKgs <= 0)
			{
				return 0;
			}
			var metersPerMinute = Math.Max(0, mps) * 60;
			var grade = Math.Max(0, incline) / 100;
			double oxygen;
			if (metersPerMinute <= RunningThresholdMetersPerMinute)
			{
				oxygen = 0.1 * metersPerMinute + 1.8 * metersPerMinute * grade + RestingOxygen;
			}
			else
			{
				oxygen = 0.2 * metersPerMinute + 0.9 * metersPerMinute * grade + RestingOxygen;
			}
			return oxygen * weightKgs / 1000 * KcalPerLitreOxygen * seconds / 60;
		}

		public static double CaloriesBurnedRoadBike(double mps, double incline, double seconds, double weightKgs)
		{
			if (seconds <= 0 || weightKgs <= 0)
			{
				return 0;
			}
			var v = Math.Max(0, mps);
			var grade = incline / 100;
			var force = (weightKgs + BikeKgs) * Gravity * (RollingResistance + grade) + 0.5 * AirDensity * DragArea * v * v;
			var watts = Math.Max(0, force * v);
			return watts * seconds / (BikeEfficiency * JoulesPerKcal);
		}

		/// <summary>
		/// Speed in the user's unit (kph when metric, mph otherwise), weight in kg when metric, lb
		/// otherwise.
		/// </summary>
		public static double NewTreadmillCalories(bool isMetric, double speed, double incline, double timeSeconds, double weight)
		{
			var mps = UnitUtil.EnsureMps(isMetric, speed);
			var kgs = isMetric ? weight : UnitUtil.EnsureKgs(WeightUnit.LB, weight);
			return CaloriesBurnedTreadmill(mps, incline, timeSeconds, kgs);
		}

		/// <summary>
		/// The distance, in the user's unit, covered at this speed and incline while burning the
		/// calories. 0 when nothing is burnt at that speed.
		/// </summary>
		public static double DistanceForNewCalories(bool isMetric, double speed, double incline, double calories, double weight)
		{
			var perHour = NewTreadmillCalories(isMetric, speed, incline, 3600, weight);
			if (perHour <= 0)
			{
				return 0;
			}
			return speed * calories / perHour;
		}

		public static double CalcTotalCals(WorkoutModel model)
		{
			if (model == null)
			{
				return 0;
			}
			return CalculateBaseCalories(model.WorkoutValues, model.TargetType, model.TargetValue);
		}

		/// <summary>
		/// The calories of a planned workout: each step holds its speed and incline until the next
		/// control, and the last one until targetValue (0 ends at the last control). Controls are
		/// at seconds, or at metres when targetType is "meters". The account's weight is used.
		/// </summary>
		public static double CalculateBaseCalories(List<WorkoutValue> controls, string targetType, double targetValue)
		{
			if (controls == null || controls.Count == 0)
			{
				return 0;
			}
			var weight = IfitAccountManager.UserProfile != null && IfitAccountManager.WeightLbs > 0 ? IfitAccountManager.WeightKgs : DefaultWeightKgs;
			var byDistance = "meters".Equals(targetType);
			var sorted = controls.OrderBy(x => x.At).ToList();
			var end = Math.Max(targetValue, sorted[sorted.Count - 1].At);
			double mps = 0, incline = 0, total = 0;
			for (int i = 0; i < sorted.Count; i++)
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
				var next = i + 1 < sorted.Count ? sorted[i + 1].At : end;
				var span = next - control.At;
				if (span <= 0)
				{
					continue;
				}
				var seconds = byDistance ? (mps > 0 ? span / mps : 0) : span;
				total += CaloriesBurnedTreadmill(mps, incline, seconds, weight);
			}
			return total;
		}
	}
}
