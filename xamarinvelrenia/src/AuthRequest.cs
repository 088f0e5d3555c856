/*
 * Sends a password-grant login to oauth/password with the username, password, grant type and
 * client credentials as parameters. Execute hands the parsed AuthResponse to the callback.
 */
using System;

namespace xamarinvelrenia
{
	public class AuthRequest : FenrevioGetRequest
	{

		private readonly string GRANT_TYPE = "password";
		private readonly string CLIENT_ID = "YOUR_CLIENT_ID";
		private readonly string CLIENT_SECRET = "YOUR_CLIENT_SECRET";

		public AuthRequest(string username, string password) : base("oauth/password")
		{
			// Empty or null credentials throw before any parameter is added.
			if (username == null || username.Length == 0 || password == null || password.Length == 0) 
			{
				throw new System.ArgumentException("username and password cannot be null or empty");
			}
			AddParameter("username", username);
			AddParameter("password", password);
			AddParameter("grant_type", GRANT_TYPE);
			AddParameter("client_id", CLIENT_ID);
			AddParameter("client_secret", CLIENT_SECRET);
		}

		public void Execute(Action<AuthResponse> callback)
		{
			Execute<AuthResponse>(response => 
			                      {
				if (callback != null)
					callback(response);
			});
		}
	}
}
