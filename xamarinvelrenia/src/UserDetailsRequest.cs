/*
 * Fetches one user's details by id through two entry points. Execute sends the request normally.
 * ExecuteWithLock marks it as one-at-a-time and passes the request itself to the callback as its
 * IRestRequestLocker. Each entry point sets shouldLock before starting, and
 * ShouldOnlyExecuteOneAtATime reports that flag.
 */
using System;
using RestSharp;

namespace xamarinvelrenia
{
	public class UserDetailsRequest : FenrevioGetRequest
	{
		private bool shouldLock = false;

		public UserDetailsRequest (string userId) : base ("user/{userId}/detail")
		{
			if (userId == null || userId.Length == 0)
			{
				throw new ArgumentException ("userId cannot be null or empty");
			}
			AddUrlSegment ("userId", userId);
		}

		public void Execute(Action<UserDetailsResponse> callback)
		{
			shouldLock = false;
			Execute<UserDetailsResponse> ((response) => {
				if (callback != null)
				{
					callback(response);
				}
			});
		}

		public void ExecuteWithLock(Action<UserDetailsResponse, IRestRequestLocker> callback)
		{
			shouldLock = true;
			Execute<UserDetailsResponse> ((response) => {
				if(callback != null)
				{
					callback(response, this);
				}
			});
		}

		protected override bool ShouldOnlyExecuteOneAtATime ()
		{
			return shouldLock;
		}

	}
}
