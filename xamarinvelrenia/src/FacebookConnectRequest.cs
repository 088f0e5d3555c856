/*
 * Links a Facebook account to an existing user. The service's access token goes out as
 * access_token and the Facebook token as token, so swapping the two arguments sends each under the
 * wrong name.
 */
using System;

namespace xamarinvelrenia
{
	public class FacebookConnectRequest : FenrevioGetRequest
	{
		public FacebookConnectRequest (string accessToken, string facebookAccessToken) : base ("user/facebook/connect")
		{
			if (accessToken == null || accessToken.Length == 0 || facebookAccessToken == null || facebookAccessToken.Length == 0) {
				throw new ArgumentException ("parameters cannot be null");
			}
			this.AddParameter ("access_token", accessToken);
			this.AddParameter ("token", facebookAccessToken);
		}

		public void Execute(Action<FenrevioResponse> callback)
		{
			Execute<FenrevioResponse>(response => {
				if(callback != null) callback.Invoke(response);
			}, null);
		}
	}
}
