/*
 * Fetches a user's calendars and their events. The constructor checks and attaches the user id and
 * token, and Execute runs the request through the base class's asynchronous pipeline.
 * CalendarResponse, with its nested Calendar, Event and Workout classes, is the shape the JSON
 * reply is deserialized into. Every field is a string, so dates, flags and numbers arrive as text
 * and must be converted by whoever reads them.
 */
using System;
using System.Collections.Generic;

namespace xamarinvelrenia
{
	public class CalendarRequest : FenrevioGetRequest
	{
		public CalendarRequest(string userId, string accessToken) : base("calendar/get_calendars")
		{
			// Empty values throw ArgumentException as well as nulls.
			if(userId == null || userId.Length == 0 || accessToken == null || accessToken.Length == 0)
			{
				throw new ArgumentException("parameters cannot be null");
			}

			AddParameter("userId", userId);
			// The token is sent under the name _, which DescribeParameter masks in logs.
			AddParameter("_", accessToken);
		}

		public void Execute(Action<CalendarResponse> callback)
		{ 
			// The callback receives null when the request fails or when the reply's error field is
			// set.
			Execute<CalendarResponse>(delegate(CalendarResponse response)
				{
					if(callback != null)
					{
						callback(response);
					}
				});
		}
	}
		

	/// <summary>
	/// Holds the returned calendars; error and success come from FenrevioResponse.
	/// </summary>
	public class CalendarResponse : FenrevioResponse
	{
		public List<Calendar> cals { get; set; }
	}

	public class Calendar
	{
		public string userId { get; set; }
		public string title { get; set; }
		public string textColor { get; set; }
		public string _id { get; set; }
		public List<Event> events { get; set; }
		public string visible { get; set; }
		public string todayTextColor { get; set; }

		/// <summary>
		/// Each event may carry the workout scheduled for it, with its own timing and route fields.
		/// </summary>
		public class Event
		{
			public string url { get; set; }
			public string title { get; set; }
			public string userId { get; set; }
			public string start { get; set; }
			public string end { get; set; }
			public string calendar { get; set; }
			public string _id { get; set; }
			public Workout workout { get; set; }
			public string editable { get; set; }
			public string allDay { get; set; }
			public string checkedCompleted { get; set; }
			public string completed { get; set; }

			public class Workout
			{
				public string type { get; set; }
				public string calories { get; set; }
				public string distance { get; set; }
				public string duration { get; set; }
				public string title { get; set; }
				public string wid { get; set; }
				public string workoutEventId { get; set; }
				public string workoutCollection { get; set; }
				public string start { get; set; }
				public string end { get; set; }
				public string allDay { get; set; }
				public string maxIncline { get; set; }
				public string userId { get; set; }
				public string routeId { get; set; }
			}
		}
	}
}
