/*
 * Sends one follow action about another user. The constructor turns the enum into an action word
 * and adds it, the target id and the access token as parameters. Execute passes the plain response
 * to the callback.
 */
using System;
using RestSharp;

namespace xamarinvelrenia
{
	public class UserFollowRequest : FenrevioGetRequest
	{
		public UserFollowRequest(string accessToken, string userId, UserFollowActionTypes action) : base ("user/follow"){
			if (accessToken == null || accessToken.Length == 0 || userId == null || userId.Length == 0) {
                throw new ArgumentException ("parameters cannot be null");
            }

			string actionString = "";
			// An enum value outside these five cases leaves actionString empty, so an empty action
			// parameter is sent.
			switch (action)
			{
			case UserFollowActionTypes.FOLLOW:
				actionString = "follow";
				break;
			case UserFollowActionTypes.UNFOLLOW:
				actionString = "unfollow";
				break;
			case UserFollowActionTypes.APPROVE:
				actionString = "approve";
				break;
			case UserFollowActionTypes.IGNORE:
				actionString = "ignore";
				break;
			case UserFollowActionTypes.REMOVE:
				actionString = "remove";
				break;
			}

			AddParameter ("userId", userId);
			AddParameter ("action", actionString);
			AddParameter ("access_token", accessToken);
		}
        
		public void Execute(Action<FenrevioResponse> callback)
		{
			Execute<FenrevioResponse> ((response) => {
				if (callback != null)
				{
					callback(response);
				}
			});
		}
	}
}
