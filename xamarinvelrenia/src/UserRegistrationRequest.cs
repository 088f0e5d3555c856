/*
 * Registers an account by posting the username, email, password and both names as form fields. If
 * any of them is null or empty, the constructor throws before a parameter is added. Execute
 * forwards the parsed UserRegistrationResponse to the callback if there is one.
 */
using System;
using RestSharp;

namespace xamarinvelrenia
{
	public class UserRegistrationRequest : FenrevioPostRequest
	{
		public UserRegistrationRequest(string username, string email, string password, string firstname, string lastname) : base("user/register"){
			if (username == null || username.Length == 0 || email == null || email.Length == 0 || password == null || password.Length == 0
				|| firstname == null || firstname.Length == 0 || lastname == null || lastname.Length == 0) {
				throw new ArgumentException ("fields cannot be null");
			}
			// Bracketed names form a nested login.fenrevio object in the form body.
			AddParameter ("login[fenrevio][username]", username);
			AddParameter ("login[fenrevio][email]", email);
			AddParameter ("login[fenrevio][password]", password);
			AddParameter ("login[fenrevio][firstname]", firstname);
			AddParameter ("login[fenrevio][lastname]", lastname);
		}
        
		public void Execute(Action<UserRegistrationResponse> callback)
		{
			Execute<UserRegistrationResponse> ((response) => {
				if (callback != null)
				{
					callback(response);
				}
			});
		}
        
		/// <summary>
		/// Only this request overrides ShouldNullIfError, and it answers false.
		/// </summary>
		protected override bool ShouldNullIfError ()
		{
			return false;
		}
	}
}
