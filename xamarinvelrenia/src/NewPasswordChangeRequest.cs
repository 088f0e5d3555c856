/*
 * PUTs the old and new passwords as a JSON body to v1/users/{userId}/password. It first rejects a
 * null or empty token, user id or either password. It answers true to the base's
 * RequestWithDatalessResponse hook and gives the callback a FenrevioResponse.
 */
using System;
using RestSharp;

namespace xamarinvelrenia
{
	public class NewPasswordChangeRequest : NewPutRequest
	{
		public NewPasswordChangeRequest(string accessToken, string oldPassword, string newPassword, string userId) : base(accessToken, "v1/users/" + userId + "/password")
		{
			if (String.IsNullOrEmpty (accessToken)) {
				throw new ArgumentException ("Access Token cannot be null or empty.");
			} 

			if (String.IsNullOrEmpty (userId)) {
				throw new ArgumentException ("User Id cannot be null or empty.");
			}

			if (String.IsNullOrEmpty (oldPassword) || String.IsNullOrEmpty (newPassword)) {
				throw new ArgumentException ("Old and/or New Password cannot be null or empty.");
			}

			// This must come before AddBody so that PasswordChangeObject is written as JSON.
			RequestFormat = DataFormat.Json;

			PasswordChangeObject requestBod = new PasswordChangeObject();
			requestBod.old_password = oldPassword;
			requestBod.new_password = newPassword;

			AddBody(requestBod);
		}

		public void Execute(Action<FenrevioResponse> callback)
		{
			Execute<FenrevioResponse>(response => 
				{
					var handler = callback;
					if(handler != null)
					{
						handler(response);
					}
				});
		}

		/// <summary>
		/// The property names become the JSON keys, so renaming them changes what is sent.
		/// </summary>
		public class PasswordChangeObject
		{
			public string old_password { get; set; }
			public string new_password { get; set; }
		}

		protected override bool RequestWithDatalessResponse()
		{
			return true;
		}
	}
}
