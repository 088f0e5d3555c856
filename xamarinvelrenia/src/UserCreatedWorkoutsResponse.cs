/*
 * Defines the shape of a response carrying a list of workout records, each with summary fields and
 * a nested Stats block of extremes, totals and start values. Measures are doubles, while ids and
 * the date stay plain strings, so nothing here parses dates.
 */
using System.Collections.Generic;
using RestSharp;
using Newtonsoft.Json;

namespace xamarinvelrenia
{
	public class UserCreatedWorkoutsResponse : FenrevioResponse
	{
		public class UserCreatedWorkout
		{
			/// <summary>
			/// Every field is a double, so any field the response leaves out reads as 0.
			/// </summary>
			public class Stats
			{
				public double max_incline{ get; set; }

				public double min_incline{ get; set; }

				public double max_rpm{ get; set; }
      
				public double max_mps{ get; set; }

				public double max_resistance{ get; set; }

				public double min_mets{ get; set; }

				public double max_mets{ get; set; }

				public double avg_mets{ get; set; }

				public double total_seconds{ get; set; }

				public double total_meters{ get; set; }

				public double total_calories{ get; set; }

				public double total_elevation_gain{ get; set; }

				public double start_mps{ get; set; }

				public double start_rpm{ get; set; }
			}

			public string type{ get; set; }

			public double distance{ get; set; }

			public string title{ get; set; }

			public double calories{ get; set; }

			public string wid{ get; set; }

			public double maxIncline{ get; set; }

			public string thumbnailUrl{ get; set; }

			public string routeId{ get; set; }

			public string userId{ get; set; }

			public string date{ get; set; }

			public Stats stats{ get; set; }
		}
		public List<UserCreatedWorkout> workouts { get; set; }
	}
}
