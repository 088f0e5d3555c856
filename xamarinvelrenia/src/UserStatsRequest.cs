/*
 * Fetches aggregated workout statistics for the token's user. The token is required and sent as
 * access_token, and the callback receives a UserStatsResponse.
 */
using System;
using RestSharp;
using Newtonsoft.Json;

namespace xamarinvelrenia
{
	public class UserStatsRequest : FenrevioGetRequest
	{
		public UserStatsRequest(string accessToken) : base ("log/user_stats"){
			if (accessToken == null || accessToken.Length == 0) {
				throw new ArgumentException ("accessToken cannot be null or empty");
			}

			AddParameter ("access_token", accessToken);
		}
        
		public void Execute(Action<UserStatsResponse> callback)
		{
			Execute<UserStatsResponse> ((response) => {
				if (callback != null)
				{
					callback(response);
				}
			});
		}
	}
}
