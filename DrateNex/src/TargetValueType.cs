namespace DrateNex
{
	/// <summary>
	/// What a console configuration counts its target in.
	/// </summary>
	public enum TargetValueType
	{
		Manual,
		Time,
		Distance,
		Calorie
	}
}
