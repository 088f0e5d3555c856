namespace DrateNex
{
	/// <summary>
	/// Units of weight.
	/// </summary>
	public enum WeightUnit
	{
		KG,
		LB
	}
}
