using System;
using System.Linq;

namespace xamarinvelrenia
{
    /// <summary>
    /// Access a user's workout history log.
    /// </summary>
    public class WorkoutHistoryRequest : FenrevioGetRequest
    {
        /// <summary>
        /// Access a user's workout history log. A workout log is a log of every activity logged by the user (via a bike, treadmill, rower or other).
        /// 
        /// The equivalent functionality can be achieved by using the 'LOG / ACTIVITY' call of the web service.
        /// </summary>
        /// <param name="userId">userid of the user's workout log</param>
        /// <param name="detailed">flag to get detailed results rather than a cursory workout history</param>
        /// <param name="pageNum">page number to start at (determined by pageSize)</param>
        /// <param name="pageSize">number of results per page</param>
        public WorkoutHistoryRequest(string userId, bool detailed, int pageNum, int pageSize) : 
            base("log/workout/user/{user_id}") {
            // The message says null, but an empty userId is rejected here too.
            if (userId == null || userId.Length == 0)
            {
                throw new ArgumentException("userId cannot be null");
            }
            // This fills the {user_id} placeholder in the base path, so the id goes into the URL
            // itself rather than the query string.
            AddUrlSegment("user_id", userId);
            AddParameter("detailed", detailed);
            // pageNum and pageSize go out as given, with no range check, so zero or negative
            // values reach the server unchanged.
            AddParameter("page", pageNum);
            AddParameter("pageSize", pageSize);
        }

        /// <summary>
        /// Execute this workout history request and callback user with data
        /// </summary>
        /// <param name="callback">Method to callback with data from Workout History Response</param>
        public void Execute(Action<WorkoutHistoryResponse> callback)
        {
            // A null callback is skipped when the response arrives, so the request still runs and
            // its result is dropped.
            Execute<WorkoutHistoryResponse>(response =>
            {
                if (callback != null)
                    callback(response);
            });
        }
    }
}
