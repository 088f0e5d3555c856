/*
 * Posts one status entry to a challenge as a JSON body at /v1/challenges/{id}/statuses.
 * ChallengeStatusBody carries the workout id and metrics, and its Create method copies them from a
 * NewChallengeStatusResponse, so a received status can be turned into a body. The static helpers
 * send the request asynchronously with a callback or block and return the parsed
 * NewChallengeStatusPostResponse, which adds no fields of its own.
 */
namespace xamarinvelrenia
{
    using System;

    public class NewChallengeStatusPostRequest : NewPostRequest
    {
        public static void PostChallengeStatusAsync(string access_token, 
                                                    string challengeId, 
                                                    ChallengeStatusBody body,
                                                    Action<NewChallengeStatusPostResponse> callback)
        {
            var request = new NewChallengeStatusPostRequest(access_token, challengeId, body);
            request.Execute(callback);
        }

        /// <summary>
        /// Blocks until the post completes; the constructor throws before anything is sent when
        /// access_token is null or empty.
        /// </summary>
        public static NewChallengeStatusPostResponse PostChallengeStatusSync(string access_token, 
                                                                             string challengeId, 
                                                                             ChallengeStatusBody body)
        {
            return new NewChallengeStatusPostRequest(access_token, challengeId, body).ExecuteSynchronously<NewChallengeStatusPostResponse>().Data;
        }

        /// <summary>
        /// Request body holding only the workout id and metric fields, without the identity and
        /// display fields of NewChallengeStatusResponse such as id, username, names and image.
        /// </summary>
        public class ChallengeStatusBody
        {
            public string workout_id { get; set; }
            public int time { get; set; }
            public int bpm { get; set; }  
            public double meters { get; set; }
            public double mps { get; set; }   
            public double calories { get; set; }
            public double incline { get; set; }
            public double resistance { get; set; }
            public double elevation { get; set; }
            public double lat { get; set; }
            public double lng { get; set; }

            /// <summary>
            /// Copies each metric field one for one; model must not be null, because every field is
            /// read from it.
            /// </summary>
            public static NewChallengeStatusPostRequest.ChallengeStatusBody Create(NewChallengeStatusResponse model)
            {
                return new ChallengeStatusBody()
                {
                    workout_id = model.workout_id,
                    time = model.time,
                    bpm = model.bpm,
                    meters = model.meters,
                    mps = model.mps,
                    calories = model.calories,
                    incline = model.incline,
                    resistance = model.resistance,
                    elevation = model.elevation,
                    lat = model.lat,
                    lng = model.lng
                };
            }
        }

        /// <summary>
        /// Throws ArgumentException for a null or empty token; challengeId and body are not
        /// checked.
        /// </summary>
        public NewChallengeStatusPostRequest(string access_token,
                                             string challengeId,
                                             ChallengeStatusBody body) :
            base(access_token, "/v1/challenges/{id}/statuses")
        {
            if (string.IsNullOrEmpty(access_token))
            {
                throw new ArgumentException("access_token cannot be null or empty");
            }

            // The JSON format is set before AddBody so that the body is serialized as JSON.
            RequestFormat = RestSharp.DataFormat.Json;
            AddUrlSegment("id", challengeId);
            base.AddBody(body);
        }

        public void Execute(Action<NewChallengeStatusPostResponse> callback)
        {
            Execute<NewChallengeStatusPostResponse>((response) =>
                {
                    if (callback != null)
                        callback(response);
                }, null);
        }
    }

    /// <summary>
    /// Adds no fields, so the result of a post carries only what BaseResponse defines.
    /// </summary>
    public class NewChallengeStatusPostResponse : BaseResponse
    {
        public NewChallengeStatusPostResponse()
        {
        }
    }
}
