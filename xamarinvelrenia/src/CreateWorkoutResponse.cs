/*
 * Reply to workout creation, echoing the stored workout; targetValue comes back as a string,
 * although the request sends it as a double.
 */
namespace xamarinvelrenia
{
	public class CreateWorkoutResponse : FenrevioResponse
	{
		public string baseFilename { get; set; }
		public string ownerId { get; set; }
		public string targetValue { get; set; }
		public string description { get; set; }
		public string title { get; set; }
		public string _id { get; set; }
		public Geo geo { get; set; }
		public string type { get; set; }
		/// <summary>
		/// The @ prefix lets the C# keyword private serve as the field name.
		/// </summary>
		public bool @private { get; set; }
		public string date { get; set; }

		public class Geo
		{
			public string routeId { get; set; }
		}
	}
}
