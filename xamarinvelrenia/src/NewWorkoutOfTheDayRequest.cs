/*
 * Gets the workout of the day for the run or cycle type, optionally narrowed to a software number
 * through a second path segment. The first two static helpers return null, through the callback or
 * directly, when the token is missing instead of letting the constructor throw. Requests run
 * either asynchronously with a callback or synchronously, returning Data.
 */
namespace xamarinvelrenia
{
    using System;

    public class NewWorkoutOfTheDayRequest : NewGetRequest
    {
        /// <summary>
        /// With an empty token the callback is called with null right away, on the calling thread;
        /// the callback must be non-null on that path because it is invoked without a check.
        /// </summary>
        public static void GetWorkoutOfTheDayByType(string accessToken, WorkoutOfTheDayType type, Action<NewWorkoutOfTheDayResponse> callback)
        {
            if (string.IsNullOrEmpty(accessToken))
            {
                callback(null);
            }
            else
            {
                var request = new NewWorkoutOfTheDayRequest(accessToken, type);
                request.Execute(callback);
            }
        }

        /// <summary>
        /// Returns null for a missing token without sending anything; otherwise it blocks until the
        /// response arrives.
        /// </summary>
        public static NewWorkoutOfTheDayResponse GetWOTDSync(string accessToken, WorkoutOfTheDayType type)
        {
            if (string.IsNullOrEmpty(accessToken))
            {
                return null;
            }
            else
            {
                var request = new NewWorkoutOfTheDayRequest(accessToken, type);
                return request.ExecuteSynchronously<NewWorkoutOfTheDayResponse>().Data;
            }
        }

        /// <summary>
        /// Has no token check, so an empty token makes the constructor throw ArgumentException to
        /// the caller instead of producing a null result.
        /// </summary>
        public static void GetWorkoutOfTheDayByTypeAndSoftware(string accessToken, WorkoutOfTheDayType type, string softwareNumber, Action<NewWorkoutOfTheDayResponse> callback)
        {
            var request = new NewWorkoutOfTheDayRequest(accessToken, type, softwareNumber);
            request.Execute(callback);
        }

        /// <summary>
        /// Member names are written as-is into the URL, so cycle gives v1/workout_of_the_day/cycle,
        /// and renaming a member changes the path.
        /// </summary>
        public enum WorkoutOfTheDayType {
            run,
            cycle
        }

        public NewWorkoutOfTheDayRequest(string accessToken, WorkoutOfTheDayType type) :
            base(accessToken, "v1/workout_of_the_day/{type}")
        {
            if (string.IsNullOrEmpty(accessToken))
            {
                throw new ArgumentException("parameters cannot be null");
            }

            RequestFormat = RestSharp.DataFormat.Json;
            AddUrlSegment("type", type.ToString());
        }

        /// <summary>
        /// Fills both segments, e.g. run with software number "X" gives
        /// v1/workout_of_the_day/run/X; softwareNumber itself is not checked.
        /// </summary>
        public NewWorkoutOfTheDayRequest(string accessToken, WorkoutOfTheDayType type, string softwareNumber) :
            base(accessToken, "v1/workout_of_the_day/{type}/{software_number}")
        {
            if (string.IsNullOrEmpty(accessToken))
            {
                throw new ArgumentException("parameters cannot be null");
            }

            RequestFormat = RestSharp.DataFormat.Json;
            AddUrlSegment("type", type.ToString());
            AddUrlSegment("software_number", softwareNumber);
        }

        public void Execute(Action<NewWorkoutOfTheDayResponse> callback)
        {
            Execute<NewWorkoutOfTheDayResponse>(
                (response) =>
                {
                    if (callback != null)
                        callback(response);
                },
                null);
        }
    }
}
