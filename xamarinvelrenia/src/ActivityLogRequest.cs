using RestSharp;
using System;
using System.Collections.Generic;

namespace xamarinvelrenia
{
    /// <summary>
    /// Holds the post body values for a log activity post request.
    /// </summary>
    public class LogActivityStats
    {

        /// <summary>
        /// The bpm value in the POST request.
        /// </summary>
        public List<Value> bpm { get; set; }

        /// <summary>
        /// The calories value in the POST request.
        /// </summary>
        public List<Value> calories { get; set; }

        /// <summary>
        /// The elevation value in the POST request.
        /// </summary>
        public List<Value> elevation { get; set; }

        /// <summary>
        /// The incline value in the POST request.
        /// </summary>
        public List<Value> incline { get; set; }

        /// <summary>
        /// The meters value in the POST request.
        /// </summary>
        public List<Value> meters { get; set; }

        /// <summary>
        /// The meters per second value in the POST request.
        /// </summary>
        public List<Value> mps { get; set; }

        /// <summary>
        /// The resistance value in the POST request.
        /// </summary>
        public List<Value> resistance { get; set; }

        /// <summary>
        /// The rpm value in the POST request.
        /// </summary>
        public List<Value> rpm { get; set; }

        /// <summary>
        /// The watts value in the POST request.
        /// </summary>
        public List<Value> watts { get; set; }

        /// <summary>
        /// The steps value in the POST request.
        /// </summary>
        public List<Value> steps { get; set; }

        /// <summary>
        /// Every series starts empty rather than null, so callers can add to any of them and the
        /// body always carries each key.
        /// </summary>
        public LogActivityStats()
        {
            bpm = new List<Value>();
            calories = new List<Value>();
            elevation = new List<Value>();
            incline = new List<Value>();
            meters = new List<Value>();
            mps = new List<Value>();
            resistance = new List<Value>();
            rpm = new List<Value>();
            watts = new List<Value>();
            steps = new List<Value>();
        }

        /// <summary>
        /// One sample in a stat series: offset is the position from the activity start, and value
        /// is the reading.
        /// </summary>
        public class Value
        {
            public long offset;
            public double value;

            public Value(long offset, double value)
            {
                this.offset = offset;
                this.value = value;
            }
        }
    }

    /// <summary>
    /// A C# model that represents the serialized data that's being
    /// sent to the server in a log activity POST request.
    /// </summary>
    public class ActivityLogRequest : NewPostRequest
    {
        public LogActivityRequestBody Body { get; set; }

        /// <summary>
        /// Create a new request for sending activity stats to the server.
        /// </summary>
        /// <param name="accessToken">The access token to authenticate our request with.</param>
        /// <param name="workoutId">The unique workout id.</param>
        /// <param name="duration">The duration of the activity.</param>
        /// <param name="type">The name of the activity.</param>
        /// <param name="start">The start time of the activity.</param>
        /// <param name="end">The end time of the activity.</param>
        /// <param name="stats">The map containing statistics for this activity.</param>
        public ActivityLogRequest(string accessToken, string workoutId, int duration, string type, ulong start, ulong end, LogActivityStats stats, bool redundant = false)
            : base(accessToken, "v1/activity_logs")
        {
            // workoutId is not checked, so a null id is sent as is. The message says null, but
            // empty strings fail here too.
            if (string.IsNullOrEmpty(accessToken) || stats == null || string.IsNullOrEmpty(type))
            {
                throw new ArgumentException("parameters cannot be null");
            }

            RequestFormat = RestSharp.DataFormat.Json;
            Body = new LogActivityRequestBody()
            {
                workout_id = workoutId,
                duration = duration,
                type = type,
                start = start,
                end = end,
                redundant = redundant,
                stats = stats
            };
        }

        /// <summary>
        /// Executes the request synchronously.
        /// </summary>
        /// <returns>The parsed response data.</returns>
        public ActivityLogsResponse ExecuteSynchronously()
        {
            // The body is attached at execute time, not in the constructor, so changes to Body
            // made before execution are sent. Executing the same instance twice adds the body
            // twice.
            AddBody(Body);
            return ExecuteSynchronously<ActivityLogsResponse>().Data;
        }

        public void Execute(Action<FenrevioResponse> callback)
        {
            AddBody(Body);

            // The typed reply comes back as a FenrevioResponse, while the synchronous path parses
            // an ActivityLogsResponse.
            Execute<FenrevioResponse>(response =>
            {
                if (callback != null)
                    callback(response);
            });
        }

        public class LogActivityRequestBody
        {
            public string workout_id { get; set; }
            public int duration { get; set; }
            public string type { get; set; }
            public ulong start { get; set; }
            public ulong end { get; set; }
            public bool redundant { get; set; }
            public LogActivityStats stats { get; set; }
        }
    }
}
