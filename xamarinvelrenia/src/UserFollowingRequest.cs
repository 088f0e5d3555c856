/*
 * Requests the following list for the holder of an access token, which is the only parameter and
 * throws at construction when empty. Execute forwards the parsed response to the callback if there
 * is one.
 */
using System;
using RestSharp;

namespace xamarinvelrenia
{
	public class UserFollowingRequest : FenrevioGetRequest
	{
		public UserFollowingRequest(string accessToken) : base ("user/following") {
			if (accessToken == null || accessToken.Length == 0)
			{
                throw new ArgumentException ("parameters cannot be null");
			}
			AddParameter ("access_token", accessToken);
        }
        
		public void Execute(Action<UserFollowingResponse> callback)
		{
			Execute<UserFollowingResponse> ((response) => {
				if (callback != null)
				{
					callback(response);
				}
			});
		}
	}
}
