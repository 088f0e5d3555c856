namespace DrateNex
{
	/// <summary>
	/// Units of speed: kilometres per hour, miles per hour, metres per second.
	/// </summary>
	public enum SpeedUnit
	{
		KPH,
		MPH,
		MPS
	}
}
