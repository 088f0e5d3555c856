using System.Collections.Generic;

namespace xamarinvelrenia
{
	/// <summary>
	/// A C# model that represents the serialized data that's being
	/// sent to the application in a leaderboard response.
	/// </summary>
	public class NewLeaderboardResponse : FenrevioResponse
	{
		public string id { get; set; }
		/// <summary>
		/// position is the current user's rank in the leaderboard. In the sample data it counts
		/// from 1.
		/// </summary>
		public int position { get; set; }
		public string firstname { get; set; }
		public string lastname { get; set; }
		public string image_url { get; set; }
		public long duration { get; set; }

		/// <summary>
		/// This maps the values represented in a JSON leaderboard response.
		/// </summary>
		public List<LeaderboardEntry> Leaderboard { get; set; }
	}
}
