namespace xamarinvelrenia
{
	/// <summary>
	/// Not a FenrevioResponse, so it has none of the base reply fields.
	/// </summary>
	public class NewDailyGoalsResponse
	{
		public string category { get; set;}
		public string type { get; set;}
		public double target { get; set;}
		public double current { get; set;}
	}
}
