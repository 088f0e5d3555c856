namespace DrateNex
{
	/// <summary>
	/// How a workout comes to start: from the app, from the machine, or restored after a restart.
	/// </summary>
	public enum WorkoutStartType
	{
		Start,
		StartFromMachine,
		Restore
	}
}
