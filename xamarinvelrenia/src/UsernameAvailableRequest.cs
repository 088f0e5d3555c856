/*
 * Checks whether a username is taken, either through Execute and its callback or through the
 * static IsUsernameAvailableSync.
 */
using System;
using RestSharp;

namespace xamarinvelrenia
{
	public class UsernameAvailableRequest : FenrevioGetRequest
	{
		public UsernameAvailableRequest(string username) : base ("user/taken/username") {
			if (username == null || username.Length == 0) {
				throw new ArgumentException ("username cannot be empty or null");
			}
			AddParameter ("username", username);
		}
        
		public void Execute(Action<AvailabilityResponse> callback)
		{
			Execute<AvailabilityResponse> ((response) => {
				if (callback != null)
				{
					callback(response);
				}
			});
		}
        
         /** Non Async methods, use the same method as above, using callback */
		public static AvailabilityResponse IsUsernameAvailableSync(string username){
			// The static helper builds its own request, so an empty username throws here too. Only
			// the Data part of the synchronous result is returned.
			UsernameAvailableRequest request = new UsernameAvailableRequest (username);
			return request.ExecuteSynchronously<AvailabilityResponse> ().Data;
		}
	}
}
