/*
 * Creates an account from a username, a password and a Facebook token. All three are required and
 * sent as GET parameters, and the reply is parsed as a UserRegistrationResponse.
 */
using System;

namespace xamarinvelrenia
{
	public class FacebookRegistrationRequest : FenrevioGetRequest
	{
		public FacebookRegistrationRequest (string username, string password, string facebookAccessToken) : base ("user/facebook/register")
		{
			if (username == null || username.Length == 0 || password == null || password.Length == 0 || facebookAccessToken == null || facebookAccessToken.Length == 0) {
				throw new ArgumentException ("parameters cannot be null");
			}

			AddParameter ("username", username);
			AddParameter ("password", password);
			AddParameter ("token", facebookAccessToken);
		}

		public void Execute(Action<UserRegistrationResponse> callback)
		{
			Execute<UserRegistrationResponse>(response => {
				if(callback != null) callback.Invoke(response);
			}, null);
		}

		/// <summary>
		/// Answers false to the base class's ShouldNullIfError hook for every registration request,
		/// whatever the reply.
		/// </summary>
		protected override bool ShouldNullIfError ()
		{
			return false;
		}
	}
}
