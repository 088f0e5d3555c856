/*
 * Logs in with a Facebook access token, sent as the token parameter, and passes the parsed
 * FacebookAuthResponse to the callback. An empty token throws at construction.
 */
using System;

namespace xamarinvelrenia
{
	public class FacebookAuthRequest : FenrevioGetRequest
	{
		public FacebookAuthRequest (string facebookAccessToken) : base ("user/facebook/login")
		{
			if (facebookAccessToken == null || facebookAccessToken.Length == 0) {
				throw new ArgumentException ("parameter cannot be null");
			}
			AddParameter ("token", facebookAccessToken);
		}

		public void Execute(Action<FacebookAuthResponse> callback)
		{
			Execute<FacebookAuthResponse>(response => {
				if(callback != null) callback.Invoke(response);
			}, null);
		}

	}
}
