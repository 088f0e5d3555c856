using System;
using RestSharp;
using System.Collections.Generic;

namespace xamarinvelrenia
{
    /// <summary>
    /// Add a custom workout to the current user.
    /// 
    /// The equivalent functionality can be achieved by using the 'WORKOUTS / POST Workout' call of the web service.
    /// </summary>
    public class NewAddWorkoutRequest : NewPostRequest
    {
        /// <summary>
        /// Add a workout for a user
        /// </summary>
        /// <param name="access_token">access token given by our server if the user has been succesfully authorized</param>
        /// <param name="type">type of workout</param>
        /// <param name="title">title of the workout</param>
        /// <param name="description">description of the workout</param>
        /// <param name="target_type">target type of the workout, one of 'duration', 'heart-rate' or 'distance'</param>
        /// <param name="target_value">target value</param>
        /// <param name="controls">controls that set the milestones/targets (speed, incline etc) to be achieved while doing this exercise</param>
        /// <param name="geo">information about this run/walk/bike</param>
        /// <param name="callback">method to invoke at success</param>
        public static void AddWorkout(string access_token, string type, string title, string description, string target_type, string target_value, List<NewWorkoutsResponse.Control> controls, Geo geo, Action<NewWorkoutsResponse> callback) {
            // The static helper sends the request asynchronously and hands the result to callback.
            var request = new NewAddWorkoutRequest (
                              access_token,
                              type,
                              title,
                              description,
                              target_type,
                              target_value,
                              controls,
                              geo
                              
                          );
            
            // A null callback is allowed, because Execute below checks for it.
            request.Execute (callback);
        }

        /// <summary>
        /// Add a workout for this user.
        /// </summary>
        /// <param name="access_token">access token to authenticate the calling user</param>
        /// <param name="type">type of workout (bike/strength/rower/elliptical)</param>
        /// <param name="title">title of the workout to be displayed</param>
        /// <param name="description">description of the workout</param>
        /// <param name="target_type">theme/target type of this custom workout</param>
        /// <param name="target_value">target value, how much are you trying to achieve?</param>
        /// <param name="controls">controls used to adjust speed/incline</param>
        /// <param name="geo">geo path (if a map exists)</param>
        public NewAddWorkoutRequest(string access_token, string type, string title, string description, string target_type, string target_value, List<NewWorkoutsResponse.Control> controls, Geo geo)
            : base(access_token, "v1/workouts")
        {
			// Only the token is checked; type, title, controls, geo and the others may be null and
			// are sent as they are.
			if (access_token == null || access_token.Length == 0) {
				throw new ArgumentException("access_token cannot be null or empty");
			}
			// RequestFormat has to be set before AddBody so the anonymous object is serialised as
			// JSON.
			RequestFormat = DataFormat.Json;
            
            // The anonymous object's property names become the JSON keys, so renaming a parameter
            // changes the body the server receives.
            AddBody(new{type, title, description, target_type, target_value, controls, geo});
        }

        /// <summary>
        /// Synchronous request to add a workout.
        /// </summary>
        /// <returns>The added workout.</returns>
        public NewWorkoutsResponse AddWorkoutSynchronously() {
            // Returns Data only; on failure this can be null, and no error detail is passed back.
            return ExecuteSynchronously<NewWorkoutsResponse> ().Data;
        }

        /// <summary>
        /// Execute this request and pass a result to a method
        /// </summary>
        /// <param name="callback">Method to execute at success of this request</param>
        public void Execute(Action<NewWorkoutsResponse> callback) {
            // A null callback is skipped when the response arrives, so the request still runs and
            // its result is dropped.
            Execute<NewWorkoutsResponse>(response => {
                if (callback != null) {
                    callback(response);
                }
            });
        }

        /// <summary>
        /// Geo path of outdoor activity
        /// </summary>
        public class Geo {
            /// <summary>
            /// Path is a public field, not a property; the JSON serialiser still writes it.
            /// </summary>
            public Path path;

            /// <summary>
            /// Each coordinate is a list of doubles, one list per point.
            /// </summary>
            public class Path {
                /// <summary>
                /// Type of geo path
                /// </summary>
                public string type;

                /// <summary>
                /// Coordinates (lat/long)
                /// </summary>
                public List<List<double>> coordinates;
            }
        }

    }
}
