/*
 * Requests a user's profile route at a given size and reports the URI the response came from, not
 * a parsed body. CallbackSuccessLogic wraps response.ResponseUri in a UriWrapper. Execute hands
 * that URI to the caller together with the user id saved at construction, or passes (null, null)
 * when no URI came back. ShouldIgnoreExceptions answers true for this request.
 */
using System;
using RestSharp;

namespace xamarinvelrenia
{
	public class UserProfileRequest : FenrevioGetRequest
	{
		public string userId;
		public class UriWrapper{
			public Uri Uri { get; set; }
		}


		public UserProfileRequest(string accessToken, string id, string size) : base("user/profile/{size}/{userId}"){
			if (id == null || id.Length == 0) {
                throw new ArgumentException ("userId cannot be null or empty");
            }
			if(accessToken == null || accessToken.Length == 0) { throw new ArgumentException ("accessToken cannot be null or empty"); }
			if(size == null || size.Length == 0) { throw new ArgumentException ("size cannot be null or empty"); }

			AddUrlSegment ("userId", id);
			AddUrlSegment ("size", size);
			AddParameter ("access_token", accessToken);
			userId = id;
        }
        
		public void Execute(Action<string, Uri> callback)
		{
			Execute<UserProfileRequest.UriWrapper> ((responseUriWrapper) => {
				if (callback != null)
				{
					if(responseUriWrapper == null || responseUriWrapper.Uri == null) { callback(null, null); }
					else { callback(userId, responseUriWrapper.Uri); }
                }
            });
        }

		protected override void CallbackSuccessLogic<T>(Action<T> callback, IRestResponse<T> response)
		{
			if (callback != null)
			{
				// T is created generically and then cast, which relies on Execute asking for
				// UriWrapper as T.
				var t = Activator.CreateInstance<T>();
				(t as UserProfileRequest.UriWrapper).Uri = response.ResponseUri;
				callback (t);
			}
		}

		protected override bool ShouldIgnoreExceptions()
		{
			return true;
		}
	}
}
