/*
 * Unlinks Facebook from the user identified by the access token. Only that token is sent, and a
 * null or empty one throws.
 */
using System;

namespace xamarinvelrenia
{
	public class FacebookDisconnectRequest : FenrevioGetRequest
	{
		public FacebookDisconnectRequest (string accessToken) : base ("user/facebook/disconnect")
		{
			if (accessToken == null || accessToken.Length == 0) {
				throw new ArgumentException ("accessToken cannot be null");
			}
			this.AddParameter ("access_token", accessToken);
		}

		public void Execute(Action<FenrevioResponse> callback)
		{
			Execute<FenrevioResponse>(response => {
				if(callback != null) callback.Invoke(response);
			}, null);
		}
	}
}
