/*
 * Creates a workout. The token and user id go in the query string, and a
 * CreateWorkoutRequestObject, which nests the workout under a workout key, is posted as JSON.
 * CreateWorkoutResponse holds the stored result.
 */
using System;
using System.Collections.Generic;
using RestSharp;

namespace xamarinvelrenia
{
	public class CreateWorkoutRequest : FenrevioPostRequest
	{
		/// <summary>
		/// No argument is checked here, unlike the other request constructors.
		/// </summary>
		public CreateWorkoutRequest (string accessToken, string userId, CreateWorkoutRequestObject requestObject) : base ("workouts/create")
		{
			AddParameter ("access_token", accessToken, ParameterType.QueryString);
			AddParameter ("userId", userId, ParameterType.QueryString);
			RequestFormat = DataFormat.Json;
			AddBody (requestObject);
		}

		public void Execute (Action<CreateWorkoutResponse> callback)
		{ 
			Execute<CreateWorkoutResponse> (delegate(CreateWorkoutResponse response) {
				if (callback != null) {
					callback (response);
				}
			});
		}
	}

	public class CreateWorkoutRequestObject
	{
		public Workout workout { get; set; }

		public class Workout
		{
			public string title { get; set; }
			public string description { get; set; }
			public string type { get; set; }
			public bool userDefined { get; set; }
			public string targetType { get; set; }
			public double targetValue { get; set; }
			public Geo geo { get; set; }
			public List<Control> controls { get; set; }

			public class Geo
			{
				public string routeId { get; set; }
			}

			/// <summary>
			/// Each control pairs a type with a position at and a value, both doubles.
			/// </summary>
			public class Control
			{
				public string type { get; set; }
				public double at { get; set; }
				public double value { get; set; }
			}
		}
	}
}
