using System;

namespace xamarinvelrenia
{
    /// <summary>
    /// Access information about a workout (such as workout category, notes, controls and target type). 
    /// Access a particular workout with a given workout ID.
    /// 
    /// The equivalent functionality can be achieved by using the 'WORKOUTS' call of the web service.
    /// </summary>
    public class WorkoutRequest : FenrevioGetRequest
    {
        /// <summary>
        /// Construct a GET request with the parameters necessary to make this API call
        /// </summary>
        /// <param name="userId">userId of the person who's workouts we're getting</param>
        /// <param name="accessToken">access token that was supplied by a user who was successfully authenciated via username/password to use a given API</param>
        /// <param name="workoutId">ID of the particular workout to get</param>
        public WorkoutRequest(string userId, string accessToken, string workoutId) : base("workouts/getById")
        {
            // All three values are required, and an empty string is rejected just like null.
            if ((userId == null || userId.Length == 0) ||
                (accessToken == null || accessToken.Length == 0) ||
                (workoutId == null || workoutId.Length == 0))
            {
                throw new ArgumentException("parameters cannot be null or empty");
            }
            AddParameter("userId", userId);
            AddParameter("access_token", accessToken);
            // The workout id is sent under the parameter name "q".
            AddParameter("q", workoutId);
        }

        /// <summary>
        /// Execute this request
        /// </summary>
        /// <param name="callback">Method to invoke at successful completion of this request.</param>
        public void Execute(Action<WorkoutResponse> callback) {
            // A null callback is skipped when the response arrives, so the request still runs and
            // its result is dropped.
            Execute<WorkoutResponse>(response => {
                if (callback != null) {
                    callback(response);
                }
            });
        }
    }
}
