/*
 * GETs /v1/recommendations/list_workouts with the access token, without checking it, and passes
 * the reply to the callback as a list of RecommendedWorkoutResponse.
 */
using System;
using RestSharp;
using System.Collections.Generic;

namespace xamarinvelrenia
{
	public class RecommendedWorkoutRequest : NewGetRequest
	{
		public RecommendedWorkoutRequest(string accessToken) : base(accessToken, "/v1/recommendations/list_workouts")
		{
		}

		public void Execute(Action<List<RecommendedWorkoutResponse>> callback)
		{
			Execute<List<RecommendedWorkoutResponse>>(response =>
				{
					var handler = callback;
					if (handler != null)
					{
						handler(response);
					}
				});
		}
	}
}
