using System;
using RestSharp;

namespace xamarinvelrenia
{
    /// <summary>
    /// Create an activity log, or get an activity log by its ID.
    /// </summary>
    public class LogActivityRequest : NewGetRequest
    {
        /// <summary>
        /// This is the body of the request sent to the server
        /// </summary>
        public class LogActivityRequestBody {

            /// <summary>
            /// Access token given to our app once authorized by the user
            /// </summary>
            public string access_token { get; set;} 

            /// <summary>
            /// Duration lasted for bike/walk/run/rower/elliptical
            /// </summary>
            public long duration { get; set; }

            /// <summary>
            /// Type of workout completed (bike/walk/run/rower/elllipical)
            /// </summary>
            public string type { get; set; }

            /// <summary>
            /// Time the workout began
            /// </summary>
            public long start { get; set; }

            /// <summary>
            /// Time the workout ended
            /// </summary>
            public long end { get; set; }
        }

        /// <summary>
        /// Get an activity log from a given activityId. This request requires an API key
        /// </summary>
        /// <param name="accessToken">accessToken given when authorizing the user to fenreVio</param>
        /// <param name="activityId">ID of the activity you're trying to locate</param>
        /// <param name="callback">Callback to be executed upon receiving a response from server</param>
        public static void GetActivityLog(string accessToken, string activityId, Action<LogActivityResponse> callback) {
            // This uses the two-string constructor, which puts activityId into the {id} segment of
            // the path.
            LogActivityRequest request = new LogActivityRequest(accessToken, activityId);
            // The callback is handed to the base Execute as it is, with no null check of its own.
            request.Execute<LogActivityResponse>(callback);
        }

        /// <summary>
        /// Create a log for the given workout for this user
        /// </summary>
        /// <param name="accessToken">access token given when authorizing </param>
        /// <param name="duration">duration of the workout in seconds</param>
        /// <param name="type">type of workout to log (walk/run/bike/row/elliptical)</param>
        /// <param name="start">start time of the workout</param>
        /// <param name="end">end time of workout</param>
        public LogActivityRequest(string accessToken, int duration, string type, int start, int end)
			: base(accessToken, "v1/activity_logs")
		{
			// A duration of 0 is rejected, but a negative duration and any start or end value,
			// including 0, are accepted.
			if (accessToken == null || accessToken.Length == 0 ||
				type == null || type.Length == 0 || duration == 0) {
				throw new ArgumentException("parameters cannot be null");
			}

			// The body must be JSON; RequestFormat has to be set before AddBody so the body is
			// serialised that way. Creating a log is a POST; a GET carries no body.
			Method = Method.POST;
			RequestFormat = DataFormat.Json;

			// The ints are widened to long here, and the access token also goes inside the body,
			// not only in the Authorization header.
			LogActivityRequestBody b = new LogActivityRequestBody () {
				access_token = accessToken,
				duration = duration,
				type = type,
				start = start,
				end = end
			};

			AddBody (b);
        }

        /// <summary>
        /// Get an activity log from a given activityId. This request requires an API key
        /// </summary>
        /// <param name="accessToken">Access token that was given to us</param>
        /// <param name="activityId">ID of the activity you're trying to locate</param>
        public LogActivityRequest(string accessToken, string activityId) : base(accessToken, "v1/activity_logs/{id}") {
            // Both values are required, and an empty string is rejected just like null.
            if (accessToken == null || accessToken.Length == 0 || activityId == null || activityId.Length == 0) {
                throw new ArgumentException("parameters cannot be null or empty");
            }

            // The activity id goes into the URL path in place of {id}.
            AddUrlSegment ("id", activityId);
        }

        /// <summary>
        /// Execute this request
        /// </summary>
        /// <param name="callback">Callback to be called upon completion of the request</param>
        public void Execute(Action<FenrevioResponse> callback) {
            // The response is read as the base FenrevioResponse, so the fields of
            // LogActivityResponse are not filled in this path.
            Execute<FenrevioResponse> (response => {
                if (callback != null) {
                    callback(response);
                }
            });
        }
    }
}
