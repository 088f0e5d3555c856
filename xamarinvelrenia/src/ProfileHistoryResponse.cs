/*
 * Models the activity-history reply: a list of items, each tagged with a type string, plus a
 * comments block. Related records use RelatedObj, which declares both food and workout fields.
 * ItemType turns the type string into a coarse category for callers.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using RestSharp;
using System;

namespace xamarinvelrenia
{
	/// <summary>
	/// Profile history response.
	/// </summary>
	public class ProfileHistoryResponse : FenrevioResponse
	{
		public class Item
		{
			public enum Type
			{
				WorkoutItem,
				FoodItem,
				Other
			}

			public const string FoodItemIndicator = "caloriesConsumed";
			public const string WorkoutItemIndicator = "distance";

			public Type ItemType
			{
				get
				{
					// Comparison uses ordinal, case-sensitive Equals: "caloriesConsumed" gives
					// FoodItem, "distance" gives WorkoutItem, and "Distance" or anything else
					// gives Other. type must be non-null, since a null type throws
					// NullReferenceException.
					if (type.Equals(FoodItemIndicator))
					{
						return Type.FoodItem;
					}
					else if (type.Equals(WorkoutItemIndicator))
					{
						return Type.WorkoutItem;
					}
					else
					{
						return Type.Other;
					}
				}
			}

			public int fromPage { get; set; }
			public string userId { get; set; }
			public string type { get; set; }
			public string typeDetails { get; set; }
			public int value { get; set; }
			/// <summary>
			/// startTime, endTime and duration are longs here, while RelatedObj keeps its times as
			/// strings.
			/// </summary>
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
			/// relatedObj and related share the RelatedObj type.
			/// </summary>
			public RelatedObj relatedObj { get; set; }
			public Comments comments { get; set; }
			public RelatedObj related { get; set; }
			public string title { get; set; }
		}

		/// <summary>
		/// Declares food fields (meal, servings, food) and workout fields (heart rate, elevation,
		/// splits) on one type.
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
			public int kudos { get; set; }
			public bool user_kudo { get; set; }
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
			public bool imported { get; set; }
			public List<long> splits { get; set; }
			public FoodDetailResponse.FoodWrapper.Food food { get; set; }
		}

		/// <summary>
		/// count is a separate field from the comments list, and nothing here ties the two
		/// together.
		/// </summary>
		public class Comments
		{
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

		public List<Item> items { get; set; }
	}
}
