/*
 * Asks v1/users/exists/{type}/{value} whether an account exists, using BASIC_CLIENT_AUTH in the
 * Basic scheme; the {type} segment says whether the value is an email or a username.
 */
using RestSharp;
using System.Net.Mail;

namespace xamarinvelrenia
{
	public class NewUserExistsRequest : NewGetRequest
	{
		private const string BASIC_CLIENT_AUTH = "YOUR_BASIC_CLIENT_AUTH";

		public NewUserExistsRequest(string usernameOrEmail) : base(BASIC_CLIENT_AUTH, "v1/users/exists/{type}/{value}", "Basic {0}")
		{
			// Determine whether email is valid or username
			bool isValidEmail;

			try
			{
				var mail = new MailAddress(usernameOrEmail);
				isValidEmail = mail.Address == usernameOrEmail;
			}
			catch
			{
				isValidEmail = false;
			}

			string type = isValidEmail ? "email" : "username";
			AddUrlSegment("type", type);
			AddUrlSegment("value", usernameOrEmail);
		}

		public bool ExecuteSynchronously()
		{
			var response = this.ExecuteSynchronously<NewUserExistsResponse>();
			// Only status 204 gives true.
			return (int)response.StatusCode == 204;
		}
	}
}
