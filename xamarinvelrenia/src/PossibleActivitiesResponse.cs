/*
 * Describes one activity type, with its name, type and calorie rate, built on BaseResponse.
 */
using RestSharp;

namespace xamarinvelrenia
{
	/// <summary>
	/// Posible activities response.
	/// </summary>
	public class PossibleActivitiesResponse : BaseResponse
	{
		public string name { get; set; }

		public double calorieRate { get; set; }

		public string type { get; set; }
	}
}
