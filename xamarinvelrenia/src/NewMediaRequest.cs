/*
 * Fetches audio clip records for a comma-separated list of ids from v1/audio_clips. It
 * authenticates with a fixed client credential in the Basic scheme rather than a user token.
 */
namespace xamarinvelrenia
{
    using System;
    using System.Collections.Generic;

    public class NewMediaRequest : NewGetRequest
    {
        private const string BASIC_CLIENT_AUTH = "BASIC_CLIENT_AUTH_PLACEHOLDER";

        public NewMediaRequest (string ids) : base (BASIC_CLIENT_AUTH, "v1/audio_clips", "Basic {0}")
        {
            AddParameter("ids", ids);
        }

        /// <summary>
        /// Joins the ids with commas, e.g. ["a", "b"] becomes "a,b", and passes the result to the
        /// string constructor.
        /// </summary>
        public NewMediaRequest (List<string> ids) : this(string.Join(",", ids))
        {
        }

        public void Execute(Action<List<NewMediaResponse>> callback)
        {
            Execute<List<NewMediaResponse>>(
                (response) =>
                {
                    if (callback != null)
                        callback(response);
                },
                null);
        }

        public List<NewMediaResponse> ExecuteSynchronously()
        {
            return base.ExecuteSynchronously<List<NewMediaResponse>>().Data;
        }
    }
}
