/*
 * Fetches daily activity records between two dates, asking for eight item kinds by repeating the
 * items parameter. Results come back either through normal deserialization or by streaming the
 * body into DailyActivitiesResponse.CreateResponseManuallyFromStream.
 */
using System;

namespace xamarinvelrenia
{
	public class DailyActivitiesRequest : FenrevioGetRequest
	{
		/// <summary>
		/// Item names sent as values of the repeated items key, one parameter each.
		/// </summary>
		private static readonly string STEPS = "steps";
        private static readonly string SLEEP = "sleep";
        private static readonly string CALORIES_BURNED = "caloriesBurned";
        private static readonly string CALORIES_CONSUMED = "caloriesConsumed";
        private static readonly string FOOD = "food";
        private static readonly string WORKOUTS = "workouts";
        private static readonly string DISTANCE = "distance";
        private static readonly string ACTIVE_TIME = "active";

		public DailyActivitiesRequest(string accessToken, DateTime start, DateTime end) : base("activities/daily/get")
		{
			if(accessToken == null || accessToken.Length == 0)
			{
				throw new ArgumentException("parameters cannot be null");
			}

			AddParameter("access_token", accessToken);

			
			// The result of DateTimeToUnixTime is multiplied by 1000, so for example 1,700,000,000
			// becomes 1,700,000,000,000.
			long startTime = DateTimeUtils.DateTimeToUnixTime(start) * 1000L;
			AddParameter("startTime", startTime);

			
			long endTime = DateTimeUtils.DateTimeToUnixTime(end) * 1000L;
			AddParameter("endTime", endTime);

			// Always sends unique=true, unlike CommunityHistoryRequest, which sets unique to
			// false.
			AddParameter("unique", true);
			AddParameter ("items", STEPS);
            AddParameter ("items", SLEEP);
            AddParameter ("items", CALORIES_BURNED);
            AddParameter ("items", CALORIES_CONSUMED);
            AddParameter ("items", FOOD);
            AddParameter ("items", WORKOUTS);
            AddParameter ("items", DISTANCE);
            AddParameter ("items", ACTIVE_TIME);
		}

		public void Execute(Action<DailyActivitiesResponse> callback)
		{
			Execute<DailyActivitiesResponse>(delegate(DailyActivitiesResponse response)
			{
				if(callback != null)
				{
					callback(response);
				}
			});
		}

		/// <summary>
		/// With a stream factory, data is kept only on HTTP 200 and the content isn't logged; a
		/// re-execution after token renewal goes through plain deserialization instead.
		/// </summary>
		public void ExecuteAsStream(Action<DailyActivitiesResponse> callback)
		{
			Execute<DailyActivitiesResponse>(delegate(DailyActivitiesResponse response) {
				if (callback != null) {
					callback (response);
				}
			}, DailyActivitiesResponse.CreateResponseManuallyFromStream);
		}
	}
}
