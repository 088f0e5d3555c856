/*
 * GETs v1/daily_goal with an access token and hands the reply to a callback, either as a list of
 * NewDailyGoalsResponse or as one. The overload used is picked by the callback's delegate type.
 * The static GetDailyGoals helpers only build the request and call the matching Execute.
 */
using System;
using RestSharp;
using System.Collections.Generic;

namespace xamarinvelrenia
{
	public class NewDailyGoalsRequest : NewGetRequest
	{

		public NewDailyGoalsRequest(string accessToken) : base(accessToken, "v1/daily_goal")
		{
			// The token has already gone to the base constructor, but a null or empty one is still
			// rejected here.
			if (String.IsNullOrEmpty(accessToken))
			{
				throw new ArgumentException("accessToken cannot be null");
			}
			RequestFormat = DataFormat.Json;
		}

		public static void GetDailyGoals(string accessToken, Action<List<NewDailyGoalsResponse>> callback)
		{
			var request = new NewDailyGoalsRequest(accessToken);
			request.Execute(callback);
		}

		public void Execute(Action<List<NewDailyGoalsResponse>> callback)
		{
			this.Execute<List<NewDailyGoalsResponse>>(response => 
				{
					var handler = callback;
					if (handler!= null)
					{
						handler(response);
					}
				});
		}

		public static void GetDailyGoals(string accessToken, Action<NewDailyGoalsResponse> callback)
		{
			var request = new NewDailyGoalsRequest(accessToken);
			request.Execute(callback);
		}

		public void Execute(Action<NewDailyGoalsResponse> callback)
		{
			this.Execute<NewDailyGoalsResponse>(response => 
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
