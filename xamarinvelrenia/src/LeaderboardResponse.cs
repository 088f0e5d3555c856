/*
 * Holds leaderboard rows split into allTime and daily, each grouping Information entries by
 * metric. Totals and timestamps are kept as strings, so callers must parse them before comparing.
 */
using System.Collections.Generic;

namespace xamarinvelrenia
{
	public class LeaderboardResponse : FenrevioResponse
	{
		public class Categories{
			public List<Information> caloriesConsumed { get; set; }
			public List<Information> steps { get; set; }
			public List<Information> caloriesBurned { get; set; }
			public List<Information> meters { get; set; }
		}

		public class Information{
			public string _id { get; set; }
			public string total { get; set; }
			public string lastUpdated { get; set; }
			public string name { get; set; }
		}

		public Categories allTime { get; set; }
		public Categories daily { get; set; }
	}
}
