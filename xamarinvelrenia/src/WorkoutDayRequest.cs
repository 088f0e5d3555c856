/*
 * PUTs the workout days list and the on-missed-workout choice as a JSON body to v1/users/{id}, the
 * same path the profile update uses. The reply goes to the callback as a NewUserInfoGetResponse.
 */
using System;
using System.Collections.Generic;
using RestSharp;

namespace xamarinvelrenia
{
	public class WorkoutDayRequest : NewPutRequest
	{
		public WorkoutDayRequest(string accessToken, string userId, List<string> days, string onMissedWorkout) : base(accessToken, "v1/users/{id}")
		{
			if (accessToken == null || accessToken.Length == 0)
			{
				throw new ArgumentException("access_token cannot be null or empty");
			}

			RequestFormat = DataFormat.Json;
			AddUrlSegment("id", userId);

			UpdateProfileObject requestBod = new UpdateProfileObject();
			requestBod.workout_days = days;
			requestBod.on_missed_workout = onMissedWorkout;
			AddBody(requestBod);
		}

		public void Execute(Action<NewUserInfoGetResponse> callback)
		{
			Execute<NewUserInfoGetResponse>(response =>
				{
					var handler = callback;
					if (handler != null)
					{
						handler(response);
					}
				}
			);
		}

		/// <summary>
		/// This is its own nested body class, distinct from NewUpdateProfileRequest's, so only
		/// these two keys are sent.
		/// </summary>
		public class UpdateProfileObject
		{
			public List<string> workout_days { get; set; }
			public string on_missed_workout { get; set; }
		}
	}
}
