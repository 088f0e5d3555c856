namespace DrateNex
{
	/// <summary>
	/// The values a workout tracks, as read from the console and kept in WorkoutValues.
	/// </summary>
	public enum WorkoutValueType
	{
		Seconds,
		Meters,
		Mps,
		Incline,
		Resistance,
		Rpm,
		Watts,
		Bpm,
		Calories,
		CaloriesPerHour,
		LapTimeSeconds,
		VerticalMeterGain,
		VerticalMeterNet,
		AvgMps,
		AvgIncline,
		AvgWatts,
		AvgBpm,
		State,
		WorkoutProgress,
		WarmUpSeconds,
		WarmUpMeters,
		WarmUpCalories,
		WarmUpProgress,
		CoolDownSeconds,
		CoolDownMeters,
		CoolDownCalories,
		CoolDownProgress
	}
}
