/*
 * Exchanges a Facebook token by calling oauth/access_token on the URL from DefaultFacebookUrl
 * instead of the Fenrevio URL. It sends the client id, the client secret, the token, and
 * grant_type set to fb_exchange_token.
 */
using System;
using RestSharp;

namespace xamarinvelrenia
{
	public class FacebookTokenExtensionRequest : BaseRestRequest
	{
		public FacebookTokenExtensionRequest (string clientId, string clientSecret, string fbToken) : 
		base (DefaultFacebookUrl(), "oauth/access_token", Method.GET)
		{
			// All three inputs are required; a single empty value throws before any parameter is
			// added.
			if (clientId == null || clientId.Length == 0 || clientSecret == null || clientSecret.Length == 0 || fbToken == null || fbToken.Length == 0) {
				throw new ArgumentException ("parameters cannot be null");
			}
			this.AddParameter ("client_id", clientId);
			this.AddParameter ("client_secret", clientSecret);
			this.AddParameter ("grant_type", "fb_exchange_token");
			this.AddParameter ("fb_exchange_token", fbToken);

		}

		public void Execute(Action<FenrevioResponse> callback)
		{
			Execute<FenrevioResponse>(response => {
				if(callback != null) callback.Invoke(response);
			}, null);
		}
	}
}
