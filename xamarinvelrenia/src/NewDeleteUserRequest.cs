/*
 * Sends a DELETE to v1/users/ followed by userId, with the access token as a parameter, and passes
 * the parsed FenrevioResponse to the callback.
 */
using System;
using RestSharp;

namespace xamarinvelrenia
{
	public class NewDeleteUserRequest : FenrevioDeleteRequest
	{
		public NewDeleteUserRequest(string userId, string accessToken) : base("v1/users/" + userId)
		{
			// Same test as String.IsNullOrEmpty.
			if (userId == null || userId.Length == 0)
			{
				throw new ArgumentException("userId cannot be null or empty");
			}

			AddParameter("access_token", accessToken);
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
