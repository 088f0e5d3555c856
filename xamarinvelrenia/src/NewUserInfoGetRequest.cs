/*
 * Fetches one user's profile at /v1/users/{id} with the caller's token. The static helpers either
 * hand the parsed NewUserInfoGetResponse to a callback or block and return it.
 */
namespace xamarinvelrenia
{
    using System;
    using RestSharp;
    using Android.Runtime;

    public class NewUserInfoGetRequest : NewGetRequest
    {
        public static void GetUserInfoAsync(string access_token, string userId, Action<NewUserInfoGetResponse> callback)
        {
            var request = new NewUserInfoGetRequest(access_token, userId);
            request.Execute(callback);
        }

        /// <summary>
        /// Blocks the calling thread until the response arrives, so call it off the Android UI
        /// thread.
        /// </summary>
        public static NewUserInfoGetResponse GetUserInfoSync(string access_token, string userId)
        {
            return new NewUserInfoGetRequest(access_token, userId).ExecuteSynchronously<NewUserInfoGetResponse>().Data;
        }

        public NewUserInfoGetRequest(string accessToken, string userId) : 
            base(accessToken, "/v1/users/{id}")
        {
            RequestFormat = RestSharp.DataFormat.Json;
            AddUrlSegment("id", userId);
        }

        public void Execute(Action<NewUserInfoGetResponse> callback)
        {
            Execute<NewUserInfoGetResponse>((response) =>
                {
                    // A null callback is allowed, and the response is then dropped.
                    if (callback != null)
                        callback(response);
                }, null);
        }
    }
}
