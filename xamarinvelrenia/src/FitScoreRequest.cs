/*
 * Fetches the user's health score from the health_score path, sending the access token and user
 * id. Both are required, and the reply is returned as a FitScoreResponse.
 */
using System;

namespace xamarinvelrenia
{
	public class FitScoreRequest : FenrevioGetRequest
	{
		public FitScoreRequest (string accessToken, string userId) : base ("health_score")
		{
			if (accessToken == null || accessToken.Length == 0 || userId == null || userId.Length == 0) {
				throw new ArgumentException ("parameters cannot be null");
			}
			this.AddParameter ("access_token", accessToken);
			this.AddParameter ("userId", userId);
		}

		public void Execute(Action<FitScoreResponse> callback)
		{
			Execute<FitScoreResponse>(response => {
				if(callback != null) callback.Invoke(response);
			}, null);
		}
	}
}
