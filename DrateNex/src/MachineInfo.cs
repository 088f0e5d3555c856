using Equipment;

namespace DrateNex
{
	/// <summary>
	/// The connected machine's limits, taken from its console info and kept in the preferences
	/// (as JSON) for the screens and the workout. A limit of 0 means the console did not report it.
	/// </summary>
	public class MachineInfo
	{
		public ConsoleInfo ConsoleInfo { get; set; }

		public double MinMps { get; set; }

		public double MaxMps { get; set; }

		public double MinIncline { get; set; }

		public double MaxIncline { get; set; }

		public double MaxResistance { get; set; }

		public int WarmUpTimeout { get; set; }

		public int CoolDownTimeout { get; set; }

		public MachineInfo()
		{
		}

		public MachineInfo(ConsoleInfo info)
		{
			ConsoleInfo = info;
			if (info == null)
			{
				return;
			}
			MinMps = UnitUtil.EnsureMps(SpeedUnit.KPH, info.MinKph);
			MaxMps = UnitUtil.EnsureMps(SpeedUnit.KPH, info.MaxKph);
			MinIncline = info.MinIncline;
			MaxIncline = info.MaxIncline;
			MaxResistance = info.MaxResistanceLevel;
			WarmUpTimeout = info.WarmUpTimeoutSeconds;
			CoolDownTimeout = info.CoolDownTimeoutSeconds;
		}

		/// <summary>
		/// Keeps a planned "mps" or "incline" value within what the machine can do. Other types, and
		/// any value when the machine or that limit is unknown, pass unchanged.
		/// </summary>
		public static double EnsureWithinLimits(double value, string type, MachineInfo info)
		{
			if (info == null)
			{
				return value;
			}
			switch (type)
			{
				case WorkoutValue.TYPE_SPEED:
					return Clamp(value, info.MinMps, info.MaxMps);
				case WorkoutValue.TYPE_INCLINE:
					return Clamp(value, info.MinIncline, info.MaxIncline);
				default:
					return value;
			}
		}

		static double Clamp(double value, double min, double max)
		{
			if (max == 0 && min == 0)
			{
				return value;
			}
			if (value < min)
			{
				return min;
			}
			if (max > min && value > max)
			{
				return max;
			}
			return value;
		}
	}
}
