/*
 * Input for LeaderboardRequest. options and its categories list start non-null, so callers can add
 * categories straight away.
 */
using System.Collections.Generic;

namespace xamarinvelrenia
{
	public class LeaderboardRequestBody
	{
		public class Options{
			public bool daily { get; set; }
			public bool allTime { get; set; }
			public List<string> categories = new List<string>();
		}

		public string access_token { get; set; }
		public Options options = new Options();
	}
}
