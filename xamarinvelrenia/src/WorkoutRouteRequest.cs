using System;

namespace xamarinvelrenia
{
    /// <summary>
    /// Retrieve outdoor running/walking/cycling information based on a route id given ('get all routes').
    /// 
    /// The equivalent functionality can be achieved by using the 'MAPS' call of the web service.
    /// </summary>
    public class WorkoutRouteRequest : FenrevioGetRequest
    {
        /// <summary>
        /// Retrieve outdoor running/walking/cycling information based on a route id given ('get all routes')
        /// </summary>
        /// <param name="userId">userId of the person who's workouts we're getting</param>
        /// <param name="accessToken">access token that was supplied by a user who was successfully authenciated via username/password to use a given API</param>
        /// <param name="routeId">Id of the workout route to get</param>
        public WorkoutRouteRequest(string userId, string accessToken, string routeId) : base("maps/findRouteWithPath")
        {
            // All three values are required, and an empty string is rejected just like null.
            if ((accessToken == null || accessToken.Length == 0) ||
                (userId == null || userId.Length == 0) ||
                (routeId == null || routeId.Length == 0))
            {
                throw new ArgumentException("parameters cannot be null or empty");
            }

            AddParameter("userId", userId);
            AddParameter("access_token", accessToken);
            // The route id is sent under the parameter name "id".
            AddParameter("id", routeId);
        }

        /// <summary>
        /// Execute this request
        /// </summary>
        /// <param name="callback">Method to invoke at successful completion of this request.</param>
        public void Execute(Action<WorkoutRouteResponse> callback) {
            // A null callback is skipped when the response arrives, so the request still runs and
            // its result is dropped.
            Execute<WorkoutRouteResponse>(response => {
                if (callback != null) {
                    callback(response);
                }
            });
        }
    }
}
