/*
 * Asks the workout-recommendation path for a workout using only an access token, and forwards the
 * reply to a callback.
 */
using System;

namespace xamarinvelrenia
{
	public class ManualWorkoutGenerationRequest : FenrevioGetRequest
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="xamarinvelrenia.ManualWorkoutGenerationRequest"/> class.
		/// </summary>
		/// <param name="accessToken">Access token.</param>
		public ManualWorkoutGenerationRequest (string accessToken) : base("activities/recommend-workout") 
		{
			if (accessToken == null || accessToken.Length == 0) 
			{
				throw new ArgumentException("accessToken cannot be null or empty");
			}

			AddParameter ("access_token", accessToken);
		}

		public void Execute(Action<ManualWorkoutGenerationResponse> callback) 
		{
			// The base Execute<T> is still called when callback is null; the reply is just not
			// forwarded.
			this.Execute<ManualWorkoutGenerationResponse> ((ManualWorkoutGenerationResponse response) => 
				{
					if (callback != null)
					{
						callback(response);
					}
				});
		}
	}
}
