using System;
using RestSharp;
using System.Collections.Generic;
using xamarinvelrenia;

namespace xamarinvelrenia
{
    /// <summary>
    /// A challenge is a set of custom workouts that different users can perform and post the outcome of.
    /// Compete for points
    /// </summary>
    public class NewChallengeRequest : NewGetRequest
    {
        /// <summary>
        /// Construct a request to get challenges with this access token
        /// </summary>
        /// <param name="access_token">Access token that was given to us</param>
        public NewChallengeRequest(string access_token) : base(access_token, "v1/challenges") { 
        }

        /// <summary>
        /// Blocks the calling thread until the response arrives, and returns Data, which can be
        /// null when the request fails.
        /// </summary>
        public static List<NewChallengeResponse> GetChallengesSynchronously(string access_token, string ids, bool created, bool publicChallenges, string workoutId, string type)
        {
            // The five-value filter constructor is used, so only the filters that are set go into
            // the query.
            NewChallengeRequest request = new NewChallengeRequest(access_token, ids, created, publicChallenges, workoutId, type);
            return request.ExecuteSynchronously<List<NewChallengeResponse>>().Data;
        }


        /// <summary>
        /// Blocks the calling thread and returns a page of challenges; type defaults to "run".
        /// </summary>
        public static List<NewChallengeResponse> GetChallengesSynchronously(string access_token, int perPage, int pageNumber, string type = "run")
        {
            NewChallengeRequest request = new NewChallengeRequest(access_token, perPage, pageNumber, type);
            var response = request.ExecuteSynchronously<List<NewChallengeResponse>>();
            return response.Data;
        }

        /// <summary>
        /// Get a list of challenges, with a given set of parameters
        /// </summary>
        /// <param name="access_token">Accesstoken to be used to authenticate this request</param>
        /// <param name="ids">IDs of challenges to be retrieved, separated by ";"</param>
        /// <param name="created">Created by </param>
        /// <param name="publicChallenges">Whether challenges should be publically available for all to see in fenreVio app</param>
        /// <param name="workoutId">ID of the workout to perform</param>
        /// <param name="type">Type of challenge (bike/walk/run)</param>
        public NewChallengeRequest(string access_token, string ids, bool created, bool publicChallenges, string workoutId, string type = "run")
            : this(access_token)
        {
            // An empty ids string is left out of the query rather than sent empty.
            if (!String.IsNullOrEmpty(ids)) {
                AddParameter("ids", ids);
            }

            // The flag is only sent when true, as "True", the form bool.ToString gives; false is
            // never sent.
            if (created) {
                AddParameter("created", created.ToString());
            }

            // Same as created: "True" is sent only when the flag is set, and false sends nothing.
            if (publicChallenges) {
                AddParameter("public", publicChallenges.ToString());
            }

            if (!String.IsNullOrEmpty(workoutId)) {
                AddParameter("workout_id", workoutId);  
            }

            // type is always added, even when it is null.
            AddParameter("type", type);
        }

        /// <summary>
        /// Get a list of challenges, with a given set of parameters
        /// </summary>
        /// <param name="access_token">Accesstoken to be used to authenticate this request</param>
        /// <param name="perPage">Amount of each challenges to be retrieved (this is how many results per page)</param>
        /// <param name="pageNumber">Page number, how many results of challenges to travel to</param>
        /// <param name="type">Type of challenge (bike/walk/run)</param>
        public NewChallengeRequest(string access_token, int perPage, int pageNumber, string type) : this(access_token) {
            // Concatenating with an empty string turns the int into text, e.g. 20 becomes "20".
            AddParameter("per_page", "" + perPage);
            AddParameter("page", "" + pageNumber);
            AddParameter("type", type);
        }

        /// <summary>
        /// Execute this request and call the given callback with a positive response
        /// </summary>
        /// <param name="callback">Method to execute</param>
        public void Execute(Action<List<NewChallengeResponse>> callback)
        {
            // A null callback is skipped when the response arrives, so the request still runs and
            // its result is dropped.
            Execute<List<NewChallengeResponse>>(response => {
                if (callback != null) {
                    callback(response);
                }
            });
        }
    }
}
