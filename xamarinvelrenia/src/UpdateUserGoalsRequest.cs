/*
 * Sets a user's daily targets. The constructor copies six goal values into a Body, whose Goals
 * object Body creates itself, and then posts that Body as JSON with the token inside it. Execute
 * forwards the reply to a callback.
 */
using System;
using System.Xml.Serialization;
using RestSharp;

namespace xamarinvelrenia
{
	public class UpdateUserGoalsRequest : FenrevioPostRequest
	{
		public class Body
		{
			public class Goals
			{
				public int steps { get; set; }
				public int meters { get; set; }
				public int caloriesBurned { get; set; }
				public int caloriesConsumed { get; set; }
				public int netCalories { get; set; }
				public int sleep { get; set; }
			}

			public Goals goals { get; set; }
			public string access_token { get; set; }

			public Body(string accessToken)
			{
				access_token = accessToken;
				// Creating Goals here lets the request assign its fields right after construction
				// without a null check.
				this.goals = new Goals ();
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="xamarinvelrenia.UpdateUserGoalsRequest"/> class.
		/// </summary>
		/// <param name="accessToken">Access token.</param>
		/// <param name="steps">Steps.</param>
		/// <param name="meters">Meters.</param>
		/// <param name="caloriesBurned">Calories burned.</param>
		/// <param name="caloriesConsumed">Calories consumed.</param>
		/// <param name="netCalories">Net calories.</param>
		/// <param name="sleepMinutes">Sleep minutes.</param>
		public UpdateUserGoalsRequest (string accessToken, int steps, int meters, int caloriesBurned, int caloriesConsumed, int netCalories, int sleepMinutes) : base("activities/daily-target/set") 
		{
			if (accessToken == null || accessToken.Length == 0) 
			{
				throw new ArgumentException ("parameters cannot be null");
			}

			// No values are range-checked, so zero or negative goals are sent as given.
			Body body = new Body (accessToken);
			body.goals.steps = steps;
			body.goals.meters = meters;
			body.goals.caloriesBurned = caloriesBurned;
			body.goals.caloriesConsumed = caloriesConsumed;
			body.goals.netCalories = netCalories;
			// The sleepMinutes argument lands in the field named sleep.
			body.goals.sleep = sleepMinutes;

			// This is set before AddBody so that the body is written as JSON.
			this.RequestFormat = DataFormat.Json;
			this.AddBody (body);
		}

		public void Execute(Action<FenrevioResponse> callback) 
		{
			this.Execute<FenrevioResponse> ((FenrevioResponse response) => 
				{
					if (callback != null)
					{
						callback(response);
					}
				});
		}
	}
}
