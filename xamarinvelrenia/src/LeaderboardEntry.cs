namespace xamarinvelrenia
{
	/// <summary>
	/// A leaderboard entry contains user info for an individual user
	/// and the duration of their result.
	/// </summary>
	public class LeaderboardEntry
	{
		public string id { get; set; }
		public string firstname { get; set; }
		public string lastname { get; set; }
		public string image_url { get; set; }
		/// <summary>
		/// The duration of the result is a long. The sample values are in the hundreds of
		/// thousands, such as 600000.
		/// </summary>
		public long duration { get; set; }
	}
}
