/*
 * GETs v1/users/{id}/followers after rejecting a null or empty token or id. The reply goes to the
 * callback as a NewUserFollowerResponse holding followers and pending requests.
 */
using System;
using RestSharp;

namespace xamarinvelrenia
{
	public class NewUserFollowerRequest : NewGetRequest
	{
		public NewUserFollowerRequest(string accessToken, string id) : base(accessToken, "v1/users/{id}/followers")
		{
			if (String.IsNullOrEmpty(accessToken) || string.IsNullOrEmpty(id))
			{
				throw new ArgumentException("parameters cannot be null or empty");
			}
			AddUrlSegment("id", id);
		}

		public void Execute(Action<NewUserFollowerResponse> callback)
		{
			Execute<NewUserFollowerResponse>(response => 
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
