namespace DrateNex
{
	/// <summary>
	/// How a workout comes to start: from the app, from the machine, restored after a restart, or
	/// only a connection.
	/// </summary>
	public enum WorkoutStartType
	{
		Start,
		StartFromMachine,
		Restore,
		ResumeWorkout,
		Manual,
		Connect
	}
}
