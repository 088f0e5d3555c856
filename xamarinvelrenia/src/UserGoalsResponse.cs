/*
 * Holds the six daily targets as integers. Any target the response omits stays 0, and goals itself
 * stays null unless it is filled.
 */
using RestSharp;

namespace xamarinvelrenia
{
	public class UserGoalsResponse : FenrevioResponse
	{
		public class Goals
		{
			public int steps{ get; set; }

			public int meters{ get; set; }

			public int caloriesBurned{ get; set; }

			public int caloriesConsumed{ get; set; }

			public int netCalories{ get; set; }

			public int sleep{ get; set; }
		}
		public Goals goals { get; set; }
    }
}
