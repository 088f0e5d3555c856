namespace DrateNex
{
	public static class WorkoutConfigTypeExtensions
	{
		/// <summary>
		/// A manual (or quick-start) workout follows the user's own settings and has no planned
		/// values to hand control back to, so its resume buttons stay hidden after an override.
		/// </summary>
		public static bool HasHiddenOverrides(this WorkoutConfigType configType)
		{
			switch (configType)
			{
				case WorkoutConfigType.Manual:
				case WorkoutConfigType.Quick:
					return true;
				default:
					return false;
			}
		}
	}
}
