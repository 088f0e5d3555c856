using System;
using RestSharp;

namespace xamarinvelrenia
{
    /// <summary>
    /// Request for information about the current user
    /// </summary>
    public class NewMeRequest : NewGetRequest
    {
        /// <summary>
        /// A request for information about the current user
        /// </summary>
        /// <param name="access_token">access token of an authenticated user</param>
        public NewMeRequest(string access_token) : base (access_token, "v1/me")
        {

        }

        /// <summary>
        /// Execute the request and pass the result to the method
        /// </summary>
        /// <param name="callback">Function to call upon successful request</param>
        public void Execute(Action<NewMeResponse> callback) {
            // A null callback is skipped when the response arrives, so the request still runs and
            // its result is dropped.
            Execute<NewMeResponse>(response => {
                if (callback != null) {
                    callback(response);
                }
            });
        }
    }
}
