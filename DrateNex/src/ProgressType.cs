namespace DrateNex
{
	/// <summary>
	/// The phase of a workout.
	/// </summary>
	public enum ProgressType
	{
		WarmUp,
		Workout,
		CoolDown
	}
}
