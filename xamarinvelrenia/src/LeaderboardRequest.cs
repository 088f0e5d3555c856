/*
 * Requests leaderboard totals, turning the body into query parameters. Each call runs either
 * freely or with a one-at-a-time lock, chosen through a field that the ShouldOnlyExecuteOneAtATime
 * override returns.
 */
using System;
using RestSharp;

namespace xamarinvelrenia
{
	public class LeaderboardRequest : FenrevioGetRequest
	{
		bool shouldOnlyExecuteOne;
		public LeaderboardRequest (LeaderboardRequestBody body) : base ("/activities/leaderboard/")
		{
			if (body.access_token == null || body.access_token.Length == 0) {
				throw new ArgumentException ("parameters cannot be null or empty");
			}
			AddParameter ("access_token", body.access_token, ParameterType.QueryString);
			AddParameter ("options[daily]", body.options.daily, ParameterType.QueryString);
			AddParameter ("options[allTime]", body.options.allTime, ParameterType.QueryString);

			// Each category becomes its own options[categories][] parameter, so steps and meters
			// produce two entries with the same name.
			body.options.categories.ForEach (x => AddParameter ("options[categories][]", x, ParameterType.QueryString));
		}

		public void ExecuteWithoutLock(Action<LeaderboardResponse> callback)
		{
			shouldOnlyExecuteOne = false;
			Execute<LeaderboardResponse> (response => {
				if (callback != null)
					callback.Invoke (response);
			}, null);
		}

		/// <summary>
		/// The request itself is handed to the callback as the IRestRequestLocker.
		/// </summary>
		public void ExecuteWithLock(Action<LeaderboardResponse, IRestRequestLocker> callback)
		{
			shouldOnlyExecuteOne = true;
			Execute<LeaderboardResponse> (response => {
				if (callback != null)
					callback.Invoke (response, this);
			}, null);
		}

		protected override bool ShouldOnlyExecuteOneAtATime ()
		{
			return shouldOnlyExecuteOne;
		}
	}
}
