/*
 * Gets the list of status entries for one challenge by filling the challenge id into the
 * /v1/challenges/{id}/statuses path. The static helpers either run the request asynchronously with
 * a callback or block and return the deserialized list.
 */
namespace xamarinvelrenia
{
    using System;
    using System.Collections.Generic;

    public class NewChallengeStatusGetRequest : NewGetRequest
    {
        public static void GetChallengeStatusAsync(string access_token, string challengeId, Action<List<NewChallengeStatusResponse>> callback)
        {
            var request = new NewChallengeStatusGetRequest(access_token, challengeId);
            request.Execute(callback);
        }

        /// <summary>
        /// Blocks the calling thread until the request finishes and returns Data, whatever the
        /// deserializer produced for the list.
        /// </summary>
        public static List<NewChallengeStatusResponse> GetChallengeStatusSync(string access_token, string challengeId)
        {
            return new NewChallengeStatusGetRequest(access_token, challengeId).ExecuteSynchronously<List<NewChallengeStatusResponse>>().Data;
        }

        public NewChallengeStatusGetRequest(string accessToken, string challengeId) :
            base(accessToken, "/v1/challenges/{id}/statuses")
        {
            RequestFormat = RestSharp.DataFormat.Json;
            AddUrlSegment("id", challengeId);
        }

        /// <summary>
        /// A null callback is allowed, and the response is then dropped.
        /// </summary>
        public void Execute(Action<List<NewChallengeStatusResponse>> callback)
        {
            Execute<List<NewChallengeStatusResponse>>((response) =>
                {
                    if (callback != null)
                        callback(response);
                }, null);
        }
    }
}
