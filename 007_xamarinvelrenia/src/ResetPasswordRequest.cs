using System;
using RestSharp;
using xamarinvelrenia;

namespace IfitCoreShared
{
	/// <summary>
	/// Asks the server to send a password-reset mail to the account with the given email. Needs
	/// no signed-in user.
	/// </summary>
	public class ResetPasswordRequest : NewPostRequest
	{
		public ResetPasswordRequest(string email) : base(null, "v1/password_reset")
		{
			AddParameter("email", email);
		}

		public void Execute(Action<FenrevioResponse> callback)
		{
			Execute<FenrevioResponse>(response =>
				{
					var handler = callback;
					if (handler != null)
					{
						handler(response);
					}
				});
		}
	}
}
