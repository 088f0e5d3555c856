/*
 * Request body for uploading daily activity logs. The constructor sets the token and software
 * number and creates every list empty, so callers only need to add entries. Each kind of entry has
 * its own nested class, with times held as longs and amounts as ints.
 */
using System.Collections.Generic;

namespace xamarinvelrenia
{
	public class DailyActivitiesLogBody
	{
		public string access_token { get; set; }
		public string softwareNumber { get; set; }
		public List<CaloriesConsumed> caloriesConsumed { get; set; }
		public List<CaloriesBurned> caloriesBurned { get; set; }
		public List<Distance> distance { get; set; }
		public List<Sleep> sleep { get; set; }
		public List<Steps> steps { get; set; }
		public List<Active> active { get; set; }

		/// <summary>
		/// Every list is created non-null here, so an upload with no entries still serializes each
		/// list as empty rather than missing.
		/// </summary>
		public DailyActivitiesLogBody(string accessToken, string softwareNumber)
		{
			access_token = accessToken;
			this.softwareNumber = softwareNumber;
			caloriesConsumed = new List<CaloriesConsumed>();
			caloriesBurned = new List<CaloriesBurned>();
			distance = new List<Distance>();
			sleep = new List<Sleep>();
			steps = new List<Steps>();
			active = new List<Active>();
		}

		public class CaloriesConsumed
		{
			public int amount { get; set; }
			public long timeStamp { get; set; }
		}

		public class CaloriesBurned
		{
			public string activity { get; set; }
			public int amount { get; set; }
			public long startTime { get; set; }
			public long endTime { get; set; }
		}

		public class Distance
		{
			public int amount { get; set; }
			public long startTime { get; set; }
			public long endTime { get; set; }
		}

		public class Sleep
		{
			public string type { get; set; }
			public long startTime { get; set; }
			public long endTime { get; set; }
		}

		public class Steps
		{
			public int steps { get; set; }
			public long startTime { get; set; }
			public long endTime { get; set; }
		}

		public class Active
		{
			public long activeTime { get; set; }
			public long startTime { get; set; }
			public long endTime { get; set; }
		}
	}
}
