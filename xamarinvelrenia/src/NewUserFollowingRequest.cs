/*
 * GETs v1/users/{id}/following after rejecting a null or empty token or id, and passes the reply
 * to the callback as a NewUserFollowingResponse.
 */
using System;
using RestSharp;

namespace xamarinvelrenia
{
	public class NewUserFollowingRequest : NewGetRequest
	{
		public NewUserFollowingRequest(string accessToken, string id) : base(accessToken, "v1/users/{id}/following")
		{
			if (String.IsNullOrEmpty(accessToken) || string.IsNullOrEmpty(id))
			{
				throw new ArgumentException("parameters cannot be null or empty");
			}
			AddUrlSegment("id", id);
		}

		public void Execute(Action<NewUserFollowingResponse> callback)
		{
			Execute<NewUserFollowingResponse>(response => 
				{
					var handler = callback;
					if (handler!= null)
					{
						handler(response);
					}
				});
		}
	}
}
