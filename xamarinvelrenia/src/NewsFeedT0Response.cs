/*
 * Deserialized news feed reply: a list of items, each with timing, value, owner, kudos, comments
 * and a related object. An item's ItemType is worked out on each read by comparing its raw type
 * string with two indicator constants. NewsFeedT0Body uses those same constants for
 * requireRelated. RelatedObj holds both food log and workout session fields in one class.
 */
using System;
using System.Collections.Generic;

namespace xamarinvelrenia
{
	public class NewsFeedT0Response: FenrevioResponse
	{
		public List<Item> items { get; set; }

		public class Item
		{
			public enum Type
			{
				WorkoutItem,
				FoodItem,
				Other
			}

			/// <summary>
			/// Changing either value changes both the classification here and what NewsFeedT0Body
			/// asks for.
			/// </summary>
			public const string FoodItemIndicator = "caloriesConsumed";
			public const string WorkoutItemIndicator = "distance";

			public Type ItemType
			{
				get
				{
					// The comparison is ordinal and case-sensitive: "distance" gives WorkoutItem,
					// "Distance" gives Other, and a null type throws NullReferenceException.
					if(type.Equals(FoodItemIndicator))
					{
						return Type.FoodItem;
					}
					if(type.Equals(WorkoutItemIndicator))
					{
						return Type.WorkoutItem;
					}
					return Type.Other;
				}
			}

			public int fromPage { get; set; }
			public string userId { get; set; }
			public string type { get; set; }
			public string typeDetails { get; set; }
			public int value { get; set; }
			public long startTime { get; set; }
			public long endTime { get; set; }
			public long duration { get; set; }
			public string id { get; set; }
			public string relatedID { get; set; }
			public string _id { get; set; }
			public int __v { get; set; }
			public string userName { get; set; }
			public string entity { get; set; }
			/// <summary>
			/// relatedObj and related are separate properties of the same RelatedObj shape; each is
			/// filled only if the reply has that key.
			/// </summary>
			public RelatedObj relatedObj { get; set; }
			public Comments comments { get; set; }
			public List<string> kudos { get; set; }
			public RelatedObj related { get; set; }
			public string title { get; set; }
		}

		/// <summary>
		/// Fields that do not apply to an entry, such as foodId on a workout, stay at 0, false or
		/// null after deserialization.
		/// </summary>
		public class RelatedObj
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
			public string workoutId { get; set; }
			public int difficulty { get; set; }
			public string workoutSessionId { get; set; }
			public string startTime { get; set; }
			public string endTime { get; set; }
			public string source { get; set; }
			public string _id { get; set; }
			public int __v { get; set; }
			public bool domoInserted { get; set; }
			public bool completed { get; set; }
			public bool finished { get; set; }
			public int calories { get; set; }
			public double avg_hr { get; set; }
			public double min_hr { get; set; }
			public double max_hr { get; set; }
			public double elevation_loss { get; set; }
			public double elevation_gain { get; set; }
			public int distance { get; set; }
			public int duration { get; set; }
			public string type { get; set; }
			public bool manuallyLogged { get; set; }
			public List<long> km_splits { get; set; }
			public List<long> mile_splits { get; set; }
			public bool imported { get; set; }
			public FoodDetailResponse.FoodWrapper.Food food { get; set; }
		}

		public class Comments
		{
			/// <summary>
			/// count is its own field and is not computed from the comments list.
			/// </summary>
			public int count { get; set; }
			public List<Comment> comments { get; set; }
		}

		public class Comment
		{
			public string userId { get; set; }
			public string name { get; set; }
			public string comment { get; set; }
			public string _id { get; set; }
			public string time { get; set; }
		}
	}
}
