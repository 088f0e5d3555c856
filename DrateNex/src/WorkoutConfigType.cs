namespace DrateNex
{
	/// <summary>
	/// The kind of workout, which picks the console configuration and its pages.
	/// </summary>
	public enum WorkoutConfigType
	{
		Manual,
		Quick,
		Goal,
		Distance,
		Map,
		Track,
		Train,
		Program,
		LoseWeight,
		HeartRate,
		HeartRateTest
	}
}
