/*
 * Fetches the user's most recent weight from weight/last, sending the user id and access token.
 * Both are required, and the result is returned in LastWeightResponse.last.
 */
using System;

namespace xamarinvelrenia
{
	public class LastWeightRequest : FenrevioGetRequest
	{
		public LastWeightRequest (string userId, string accessToken) : base ("weight/last")
		{
			if (userId == null || userId.Length == 0 || accessToken == null || accessToken.Length == 0) {
				throw new ArgumentException ("parameters cannot be null");
			}
			this.AddParameter ("userId", userId);
			this.AddParameter ("access_token", accessToken);
		}

		public void Execute(Action<LastWeightResponse> callback)
		{
			Execute<LastWeightResponse>(response => {
				if(callback != null) callback.Invoke(response);
			}, null);
		}
	}
}
