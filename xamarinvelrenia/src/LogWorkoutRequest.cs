/*
 * Posts a workout log as a JSON body, with the token and user id in the query string, and passes
 * the reply, which carries the new log's id, to a callback.
 */
using System;
using System.Xml.Serialization;
using RestSharp;

namespace xamarinvelrenia
{
	public class LogWorkoutRequest : FenrevioPostRequest
	{
		/// <summary>
		/// Logs the workout request.
		/// </summary>
		/// <param name="accessToken">Access token.</param>
		/// <param name="userId">User identifier.</param>
		/// <param name="workoutLog">Workout log.</param>
		public LogWorkoutRequest (string accessToken, string userId, WorkoutLog workoutLog) : base("log/workout/create") 
		{
			// A null workoutLog is rejected along with null or empty strings.
			if (accessToken == null || accessToken.Length == 0 || userId == null || userId.Length == 0 || workoutLog == null) 
			{
				throw new ArgumentException ("parameters cannot be null");
			}

			this.AddParameter ("access_token", accessToken, ParameterType.QueryString);
			this.AddParameter ("userId", userId, ParameterType.QueryString);
			// RequestFormat must be Json before AddBody is called, so that the body is written as
			// JSON.
			this.RequestFormat = DataFormat.Json;
			this.AddBody (workoutLog);
		}

		public void Execute(Action<SimpleWorkoutResponse> callback) 
		{
			this.Execute<SimpleWorkoutResponse> ((SimpleWorkoutResponse response) => 
				{
					if (callback != null)
					{
						callback(response);
					}
				});
		}
	}
}
