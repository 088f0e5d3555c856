/*
 * Searches users by a query string with an access token, and the constructor throws if either is
 * empty. Results reach the optional callback as a UserLookupResponse.
 */
using System;
using RestSharp;

namespace xamarinvelrenia
{
	public class UserLookupRequest : FenrevioGetRequest
	{
		public UserLookupRequest(string accessToken, string query) : base("user/lookup"){
			if (accessToken == null || accessToken.Length == 0 || query == null || query.Length == 0) {
				throw new ArgumentException ("parameters cannot be null");
			}
			AddParameter ("query", query);
			AddParameter ("access_token", accessToken);
		}
        
		public void Execute(Action<UserLookupResponse> callback)
		{
			Execute<UserLookupResponse> ((response) => {
				if (callback != null)
				{
					callback(response);
				}
			});
		}
	}
}
