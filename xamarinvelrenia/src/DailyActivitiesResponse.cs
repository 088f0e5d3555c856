/*
 * Models the daily activities reply as six lists of items, one per category, and builds it by hand
 * from a response stream. CreateResponseManuallyFromStream wraps the stream in a reader, hands
 * that reader to a DailyActivitiesResponseBuilder, then logs the text the reader gathered before
 * returning the result.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System.IO;

namespace xamarinvelrenia
{
	public class DailyActivitiesResponse : FenrevioResponse
	{
		public List<Item> caloriesConsumed { get; set; }
		public List<Item> caloriesBurned { get; set; }
		public List<Item> distance { get; set; }
		public List<Item> sleep { get; set; }
		public List<Item> steps { get; set; }
		public List<Item> active { get; set; }

		/// <summary>
		/// A newly made response has six empty lists, not null ones, so a caller can count or loop
		/// over any category without a null check.
		/// </summary>
		public DailyActivitiesResponse ()
		{
			caloriesConsumed = new List<Item> ();
			caloriesBurned = new List<Item> ();
			distance = new List<Item> ();
			sleep = new List<Item> ();
			steps = new List<Item> ();
			active = new List<Item> ();
		}

		public class Item
		{
			public string userId { get; set; }
			public string type { get; set; }
			/// <summary>
			/// typeDetails is read through the custom converter named here rather than through the
			/// default string handling.
			/// </summary>
			[JsonProperty, JsonConverter(typeof(EnsureItsADangStringForRealsConverter))]
			public string typeDetails { get; set; }
			public int value { get; set; }
			public long startTime { get; set; }
			public long endTime { get; set; }
			public long duration { get; set; }
			public string id {get;set;}
			public string relatedId { get; set; }
			public Related related { get; set; }
		}

		public class Related
		{
			public string userId { get; set; }
			public int servingId { get; set; }
			public string meal { get; set; }
			public int foodId { get; set; }
			public string date { get; set; }
			public int servings { get; set; }
			public string timestamp { get; set; }
			public int servingSize { get; set; }
			public string id { get; set; }

			public FoodDetailResponse.FoodWrapper.Food food { get; set; }
		}

		/// <summary>
		/// Builds the response manually from the response stream.
		/// </summary>
		/// <returns>The response manually from stream.</returns>
		/// <param name="stream">Stream.</param>
		public static DailyActivitiesResponse CreateResponseManuallyFromStream (Stream stream)
		{
			using (var reader = new StreamReader (stream)) {
				using (var jtr = new ApiResponseJsonTextReader (reader)) {
					var theList = new DailyActivitiesResponseBuilder ().Build (jtr);
					// LogBuilder is read after Build, so the log holds the content the builder
					// consumed. Both readers are disposed once the result is returned, and the
					// StreamReader closes the stream with them.
					Logger.L ("ApiDebugLog", "Response content for activities/daily/get:\n" + jtr.LogBuilder);
					return theList;
				}
			}
		}
	}
}
