using RestSharp;

namespace xamarinvelrenia
{
	public class UserStatsResponse : FenrevioResponse
	{
		/// <summary>
		/// Field units are given only for the commented averages. Missing keys read as 0.
		/// </summary>
		public class Stats
		{
			// This is the distance in meters
			public double avg_distance{ get; set; }
			
			// This is the duration in seconds
			public double avg_duration{ get; set; }
			
			// This is the avg. speed in meters per second
			public double avg_mps{ get; set; }
			
			public double avg_hr{ get; set; }

			public double distance{ get; set; }
			
			public double calories{ get; set; }
			
			/// <summary>
			/// Duration is a long, unlike the double averages.
			/// </summary>
			public long duration{ get; set; }

			public int workout_count{ get; set; }
			
			public double elevation_loss{ get; set; }
			
			public double elevation_gain{ get; set; }
			
			public double avg_incline{ get; set; }
			
			public double max_incline{ get; set; }

			/// <summary>
			/// Server-side identifier of the stats record.
			/// </summary>
			public string _id{ get; set; }
			
			public double map_based{ get; set; }
		}

		public Stats stats { get; set; }

	}
}
