/*
 * Builds a JSON POST to the v1/activity_logs endpoint that records one finished activity: its
 * type, duration, end time and a redundant flag. It can also carry an optional calories series.
 * Both constructors end in the second one, which fills an ActivityLogsBody and attaches it.
 * Execute then runs the request and hands the parsed ActivityLogsResponse to the caller's
 * callback.
 */
using System;
using System.Collections.Generic;

namespace xamarinvelrenia
{

	public class ActivityLogsRequest : NewPostRequest {
		public class ActivityLogsBody {
			public string type { get; set; }
			public long duration { get; set; }
			public long end { get; set; }
			public bool redundant { get; set; }
			public Stats stats { get; set; }

			public class Stats {
				public class Stat {
					public long offset { get; set; }
					public float value { get; set; }
				}
				public List<Stat> calories { get; set; }
			}
		}

		public ActivityLogsRequest (string access_token, string type, long duration, long endTime, bool redundant = false) : this (access_token, type, duration, endTime, 0, redundant) {}

		/// <summary>
		/// The format is set before AddBody because RestSharp picks the body serializer from
		/// RequestFormat. A calories value of zero or less (the first constructor passes 0) leaves
		/// stats unset. A positive value becomes a two-point series from zero to the total:
		/// duration 1800 with calories 250 gives [{offset 0, value 0}, {offset 1800, value 250}].
		/// </summary>
		public ActivityLogsRequest (string access_token, string type, long duration, long endTime, int calories, bool redundant = false) : base (access_token, "v1/activity_logs") {
			RequestFormat = RestSharp.DataFormat.Json;

			ActivityLogsBody body = new ActivityLogsBody ();
			body.type = type;
			body.duration = duration;
			body.end = endTime;
			body.redundant = redundant;
			if (calories > 0) {
				body.stats = new ActivityLogsBody.Stats ();
				body.stats.calories = new List<ActivityLogsBody.Stats.Stat> ();
				body.stats.calories.Add (new ActivityLogsBody.Stats.Stat () { offset = 0, value = 0 });
				body.stats.calories.Add (new ActivityLogsBody.Stats.Stat () { offset = duration, value = calories });
			}

			AddBody (body);
		}



		public void Execute(Action<ActivityLogsResponse> callback) {
			Execute<ActivityLogsResponse>(response => {

				// A null callback is allowed; the request still runs and its result is dropped.
				if (callback != null) {
					callback(response);}

			});
		}

	}
}
