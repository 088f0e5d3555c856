/*
 * Fetches one user from "v1/users/" followed by the id. The constructor is private, so requests
 * come only from the two static helpers. One delivers the parsed NewUserResourceResponse to a
 * callback, and the other blocks and returns the result's Data.
 */
using System;
using Newtonsoft.Json;

namespace xamarinvelrenia
{
    public class NewUserResourceRequest : NewGetRequest
    {
        public static void GetUserResources(string access_token, string id, Action<NewUserResourceResponse> callback)
        {
            NewUserResourceRequest request = new NewUserResourceRequest(access_token, id);
            request.Execute(callback);
        }

        public static NewUserResourceResponse GetUserResourcesSync(string access_token, string id)
        {
            return new NewUserResourceRequest(access_token, id).ExecuteSynchronously<NewUserResourceResponse>().Data;
        }

        private NewUserResourceRequest(string access_token, string id)
            : base(access_token, "v1/users/" + id)
        {
        }

        public void Execute(Action<NewUserResourceResponse> callback)
        {
            // A null callback still sends the request, and the result is discarded.
            this.Execute<NewUserResourceResponse>((response) =>
            {
                if (callback != null)
                {
                    callback(response);
                }
            });
        }
    }
}
