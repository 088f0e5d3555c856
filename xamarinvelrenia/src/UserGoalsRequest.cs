/*
 * Requests daily target values for six goal kinds with one access token and hands the parsed goals
 * to the callback.
 */
using System;
using RestSharp;

namespace xamarinvelrenia
{
	public class UserGoalsRequest : FenrevioGetRequest
	{
		public UserGoalsRequest(string accessToken) : base ("activities/daily-target/get") {
			if (accessToken == null || accessToken.Length == 0)
			{
				throw new ArgumentException ("parameters cannot be null");
			}
			AddParameter ("access_token", accessToken);

			// Adding the same name six times sends repeated goals parameters, one per kind, each
			// matching a field of UserGoalsResponse.Goals.
			AddParameter ("goals", "steps");
			AddParameter ("goals", "meters");
			AddParameter ("goals", "caloriesBurned");
			AddParameter ("goals", "caloriesConsumed");
			AddParameter ("goals", "netCalories");
			AddParameter ("goals", "sleep");
		}

		public void Execute(Action<UserGoalsResponse> callback)
		{
			Execute<UserGoalsResponse> ((response) => {
				if (callback != null)
				{
					callback(response);
				}
			});
		}
	}
}
