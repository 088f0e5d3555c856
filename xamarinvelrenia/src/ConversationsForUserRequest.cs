/*
 * Lists the user's conversations. The reply is a bare JSON array of discussions, which is parsed
 * as a list and wrapped into a ConversationsForUserResponse for the caller.
 */
using System;
using System.Collections.Generic;

namespace xamarinvelrenia
{
	public class ConversationsForUserRequest : FenrevioGetRequest
	{
		public ConversationsForUserRequest(string accessToken) : base("conversations")
		{
			if(accessToken == null || accessToken.Length == 0)
			{
				throw new ArgumentException("parameters cannot be null or empty");
			}

			AddParameter("access_token", accessToken);
		}

		public void Execute(Action<ConversationsForUserResponse> callback)
		{ 
			// A List isn't a FenrevioResponse subclass, so no error-field check applies. Null is
			// passed on, and any non-null list, even an empty one, is marked successful.
			Execute<List<Discussion>>(delegate(List<Discussion> response) {
				if(response == null) {
					if(callback != null)
						callback(null);
				} else if(callback != null) {
					ConversationsForUserResponse convoResponse = new ConversationsForUserResponse();
					convoResponse.Discussions = response;
					convoResponse.success = response != null;
					callback(convoResponse);
				}
			});
		}
	}
}
