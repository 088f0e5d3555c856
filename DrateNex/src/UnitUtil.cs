using System;
using System.Globalization;

namespace DrateNex
{
	/// <summary>
	/// Unit conversions and formatting for the shown values. A digits argument below 0 leaves the
	/// result unrounded.
	/// </summary>
	public static class UnitUtil
	{
		/// <summary>
		/// Numbers sent to the server or shown with a fixed decimal point use this format.
		/// </summary>
		public static readonly IFormatProvider UsFormat = CultureInfo.GetCultureInfo("en-US");

		const double MetersPerMile = 1609.344;
		const double MetersPerKilometer = 1000;
		const double MetersPerFoot = 0.3048;

		static double MetersPer(DistanceUnit unit)
		{
			switch (unit)
			{
				case DistanceUnit.MI:
					return MetersPerMile;
				case DistanceUnit.KM:
					return MetersPerKilometer;
				case DistanceUnit.FT:
					return MetersPerFoot;
				default:
					return 1;
			}
		}

		public static double Ensure(DistanceUnit from, DistanceUnit to, double value, int digits = -1)
		{
			var result = from == to ? value : value * MetersPer(from) / MetersPer(to);
			return Round(result, digits);
		}

		public static double Ensure(SpeedUnit from, SpeedUnit to, double value, int digits = -1)
		{
			return Round(SpeedUnitExtensions.Convert(from, to, value), digits);
		}

		public static double Ensure(WeightUnit from, WeightUnit to, double value, int digits = -1)
		{
			return Round(WeightUnitExtensions.Convert(from, to, value), digits);
		}

		public static double EnsureKph(this SpeedUnit from, double value, int digits = -1)
		{
			return Ensure(from, SpeedUnit.KPH, value, digits);
		}

		public static double EnsureMph(this SpeedUnit from, double value, int digits = -1)
		{
			return Ensure(from, SpeedUnit.MPH, value, digits);
		}

		public static double EnsureMps(this SpeedUnit from, double value, int digits = -1)
		{
			return Ensure(from, SpeedUnit.MPS, value, digits);
		}

		/// <summary>
		/// A speed in the user's unit (kph when metric, mph otherwise) in metres per second.
		/// </summary>
		public static double EnsureMps(bool isMetric, double value, int digits = -1)
		{
			return EnsureMps(GetSpeedUnit(isMetric), value, digits);
		}

		public static double EnsureKgs(WeightUnit from, double value, int digits = -1)
		{
			return Ensure(from, WeightUnit.KG, value, digits);
		}

		public static double EnsureLbs(WeightUnit from, double value, int digits = -1)
		{
			return Ensure(from, WeightUnit.LB, value, digits);
		}

		public static double EnsureMeters(DistanceUnit from, double value, int digits = -1)
		{
			return Ensure(from, DistanceUnit.M, value, digits);
		}

		/// <summary>
		/// A distance in the user's unit (km when metric, miles otherwise) in metres.
		/// </summary>
		public static double EnsureMeters(bool isMetric, double value, int digits = -1)
		{
			return EnsureMeters(GetDistanceUnit(isMetric), value, digits);
		}

		public static double EnsureMiles(DistanceUnit from, double value, int digits = -1)
		{
			return Ensure(from, DistanceUnit.MI, value, digits);
		}

		public static DistanceUnit GetDistanceUnit(bool isMetric)
		{
			return isMetric ? DistanceUnit.KM : DistanceUnit.MI;
		}

		public static SpeedUnit GetSpeedUnit(bool isMetric)
		{
			return isMetric ? SpeedUnit.KPH : SpeedUnit.MPH;
		}

		/// <summary>
		/// Seconds per km or mile for a speed in kph or mph (a speed in m/s gives seconds per km).
		/// A speed of 0 or less gives 0.
		/// </summary>
		public static int PaceFromSpeed(SpeedUnit unit, double speed)
		{
			if (unit == SpeedUnit.MPS)
			{
				speed = EnsureKph(SpeedUnit.MPS, speed);
			}
			if (speed <= 0)
			{
				return 0;
			}
			return (int)Math.Round(3600 / speed);
		}

		/// <summary>
		/// "MM:SS", or "H:MM:SS" from one hour on.
		/// </summary>
		public static string FormatElapsedTime(long seconds)
		{
			if (seconds < 0)
			{
				seconds = 0;
			}
			long hours = seconds / 3600;
			long minutes = (seconds % 3600) / 60;
			long secs = seconds % 60;
			if (hours > 0)
			{
				return string.Format(UsFormat, "{0}:{1:00}:{2:00}", hours, minutes, secs);
			}
			return string.Format(UsFormat, "{0:00}:{1:00}", minutes, secs);
		}

		public static double Round(double value, int digits)
		{
			if (digits < 0 || double.IsNaN(value) || double.IsInfinity(value))
			{
				return value;
			}
			return Math.Round(value, digits, MidpointRounding.AwayFromZero);
		}

		/// <summary>
		/// Down to the half step at or below the value.
		/// </summary>
		public static double RoundToNearestHalf(double value)
		{
			return Math.Floor(value * 2) / 2;
		}
	}
}
