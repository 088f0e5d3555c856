namespace xamarinvelrenia
{
	/// <summary>
	/// Alignment for labels.
	/// </summary>
	public enum CrossLabelAlignment : int
	{
		Left,
		Right,
		Center,
		Justified,
		/// <summary>
		/// Natural follows the text direction, not a fixed side.
		/// </summary>
		Natural
	}
}
