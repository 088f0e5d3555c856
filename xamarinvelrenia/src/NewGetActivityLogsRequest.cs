/*
 * Fetches activity logs as a list, filtered either by a workout id or by a time range. The static
 * helpers build a request and run it at once. The callback is skipped when it is null.
 */
using System;
using System.Collections.Generic;

namespace xamarinvelrenia
{
	public class NewGetActivityLogsRequest : NewGetRequest
	{
		public static void GetActivityLogs(string accessToken, string workoutId, Action<List<LogActivityResponse>> callback)
		{
			NewGetActivityLogsRequest request = new NewGetActivityLogsRequest (accessToken, workoutId);
			request.Execute(callback);
		}

		public static void GetActivityLogs(string accessToken, long before, long after, Action<List<LogActivityResponse>> callback)
		{
			NewGetActivityLogsRequest request = new NewGetActivityLogsRequest (accessToken, before, after);
			request.Execute(callback);
		}

		public NewGetActivityLogsRequest(string accessToken, string workoutId) : base(accessToken, "v1/activity_logs")
		{
			// Both the token and the workout id are required, unlike the time-range constructor,
			// which requires only the token.
			if (String.IsNullOrEmpty(accessToken) || String.IsNullOrEmpty(workoutId))
			{
				throw new ArgumentException("parameters cannot be null");
			}

			this.RequestFormat = RestSharp.DataFormat.Json;
			this.AddParameter("workout_id", workoutId);
		}

		public NewGetActivityLogsRequest(string accessToken, long before, long after) : base(accessToken, "v1/activity_logs")
		{
			if (String.IsNullOrEmpty(accessToken))
			{
				throw new ArgumentException("accessToken cannot be null");
			}

			this.RequestFormat = RestSharp.DataFormat.Json;
			// Bounds of zero or below are left out. For example, before = 0 and after = 1000 sends
			// only after=1000, and 0 for both sends neither.
			if (before > 0)
			{
				this.AddParameter("before", before);
			}

			if (after > 0)
			{
				this.AddParameter("after", after);
			}
		}

		public void Execute(Action<List<LogActivityResponse>> callback)
		{
			this.Execute<List<LogActivityResponse>>(response =>
			{
				if (callback != null)
				{
					callback(response);
				}
			});
		}
	}
}
