/*
 * Describes the unviewed-notification reply: a list of docs, each with ids, text and flags, plus a
 * nested meta block about a user and a workout.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using RestSharp;

namespace xamarinvelrenia
{
	public class NotificationResponse : FenrevioResponse
	{
		public List<Docs> docs { get; set; }

		public class Docs
		{
			public class Meta
			{
				public string type { get; set; }
				public string workoutId { get; set; }
				public User user { get; set; }
				public double calories { get; set;}
				public double duration { get; set; }
				public double steps { get; set; }
				public string workoutName { get; set; }
				public string title { get; set; }
				/// <summary>
				/// Unlike its siblings, actions is a public field, not a property. Actions declares
				/// no members, so an instance holds no data.
				/// </summary>
				public Actions actions;

				public class User
				{
					public string _id { get; set; }
					public string username { get; set; }
					public string name { get; set; }
				}

				public class Actions
				{
					public Actions()
					{
					}
				}
			}

			public string userId { get; set; }
			public string description { get; set; }
			public string targetUrl { get; set; }
			public Meta meta { get; set; }
			public string _id { get; set; }
			public string created { get; set; }
			/// <summary>
			/// discarded and viewed are booleans, while created stays a raw string.
			/// </summary>
			public bool discarded { get; set; }
			public bool viewed { get; set; }
			public string type { get; set; }
		}
	}
}
