using System;
using RestSharp;
using xamarinvelrenia;

namespace IfitCoreShared
{
	/// <summary>
	/// Asks the server to send a password reset to the account with this e-mail address. Nobody is
	/// signed in, so the app's client credentials go in the Authorization header, as for
	/// registration.
	/// </summary>
	public class ResetPasswordRequest : FenrevioPostRequest
	{
		private const string BASIC_CLIENT_AUTH = "YOUR_BASIC_CLIENT_AUTH";

		public ResetPasswordRequest(string email) : base("v1/password_reset")
		{
			Timeout = 30000;
			RequestFormat = DataFormat.Json;
			AddHeader("Accept", "*/*");
			AddHeader("Authorization", "Basic " + BASIC_CLIENT_AUTH);
			AddBody(new { email });
		}

		/// <summary>
		/// The reply carries success: false when no account has the address.
		/// </summary>
		public void Execute(Action<FenrevioResponse> callback)
		{
			Execute<FenrevioResponse>(response =>
			{
				if (callback != null)
				{
					callback(response);
				}
			});
		}
	}
}
