/*
 * POSTs a goal's category, type and target as a JSON body to v1/daily_goal. The reply goes to the
 * callback as a NewDailyGoalsResponse, the same shape the GET on that path is read into.
 */
using System;

using RestSharp;

namespace xamarinvelrenia
{
	public class NewUpdateDailyGoalRequest : NewPostRequest
	{
		public NewUpdateDailyGoalRequest(string accessToken, string category, string type, double target) : base(accessToken, "v1/daily_goal")
		{
			// Only the token is checked; category and type may be null, and target may be any
			// double.
			if (accessToken == null || accessToken.Length == 0)
			{
				throw new ArgumentException("userId cannot be null or empty");
			}
			RequestFormat = DataFormat.Json;

			// Construct Request Body JSON
			UpdateDailyGoalBody body = new UpdateDailyGoalBody();
			body.category = category;
			body.type = type;
			body.target = target;
			AddBody(body);
		}

		public void Execute(Action<NewDailyGoalsResponse> callback)
		{
			Execute<NewDailyGoalsResponse>(response =>
				{
					var handler = callback;
					if (handler != null)
					{
						handler(response);
					}
				});
		}

		public class UpdateDailyGoalBody
		{
			public string category { get; set; }
			public string type { get; set; }
			public double target { get; set; }
		}
	}
}
