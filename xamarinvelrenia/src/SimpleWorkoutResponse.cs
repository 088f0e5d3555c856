/*
 * Carries only the _id of the workout log that LogWorkoutRequest created.
 */
using RestSharp;

namespace xamarinvelrenia
{
	public class SimpleWorkoutResponse : FenrevioResponse
	{
		public SimpleWorkoutLog workoutLog { get; set; }

		public class SimpleWorkoutLog
		{
			public string _id { get; set; }
		}
	}
}
