namespace DrateNex
{
	/// <summary>
	/// The goal kinds kept in GoalValues.GoalType (an int), one per GoalValues.GOAL_TYPE_* value.
	/// </summary>
	public static class GoalType
	{
		public const int TotalCalories = GoalValues.GOAL_TYPE_CALORIE;
		public const int TotalTime = GoalValues.GOAL_TYPE_TIME;
		public const int TotalDistance = GoalValues.GOAL_TYPE_DISTANCE;
		public const int TotalSpeed = GoalValues.GOAL_TYPE_PACE;
	}
}
