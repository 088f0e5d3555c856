/*
 * Body for a news feed query, wrapping an Options object. Its numbers start at zero, unique at
 * false, userId at null and filter empty. requireRelated is preset to the food and workout type
 * strings from NewsFeedT0Response.Item.
 */
using System;
using System.Collections.Generic;

namespace xamarinvelrenia
{
	public class NewsFeedT0Body
	{
		public Options options = new Options();

		public class Options
		{
			public bool unique { get; set; }
			public string userId { get; set; }
			public long startTime { get; set; }
			public long endTime { get; set; }
			public int page { get; set; }
			public int pageSize { get; set; }
			public List<string> filter;
			public List<string> requireRelated;

			public Options() {
				filter = new List<string>();
				List<String> boogs = new List<string> ();
				boogs.Add (NewsFeedT0Response.Item.FoodItemIndicator);
				boogs.Add (NewsFeedT0Response.Item.WorkoutItemIndicator);
				requireRelated = boogs;
			}
		}
	}
}
