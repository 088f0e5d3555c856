/*
 * Posts an edited user record as a JSON body with the access token in the query string, and
 * returns the result as a UserDetailsResponse.
 */
using System;
using RestSharp;

namespace xamarinvelrenia
{
	public class UserUpdateRequest : FenrevioPostRequest
	{
		public UserUpdateRequest(UserDetailsResponse.User user, string accessToken) : base("user/update"){
			if (user == null || accessToken == null || accessToken.Length == 0) {
				throw new ArgumentException ("user and accessToken cannot be null or empty");
			}
			// RequestFormat is set before AddBody so that the body is serialized as JSON.
			RequestFormat = DataFormat.Json;
			AddParameter ("access_token", accessToken, ParameterType.QueryString);
			AddBody (user);
        }
        
		public void Execute(Action<UserDetailsResponse> callback)
		{
			Execute<UserDetailsResponse> ((response) => {
				if (callback != null)
				{
					callback(response);
				}
			});
		}
	}
}
