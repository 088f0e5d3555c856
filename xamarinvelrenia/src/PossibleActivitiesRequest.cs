/*
 * Fetches the list of activity types for an access token and passes the whole list to a callback.
 */
using System;
using System.Collections.Generic;

namespace xamarinvelrenia
{
	/// <summary>
	/// Possible activities request.
	/// </summary>
	public class PossibleActivitiesRequest : FenrevioGetRequest
	{
		public PossibleActivitiesRequest (string accessToken) : base("v1/activity_logs/types") 
		{
			if (accessToken == null || accessToken.Length == 0) 
			{
				throw new ArgumentException ("parameters cannot be null");
			}

			AddParameter ("access_token", accessToken);
		}

		/// <summary>
		/// Execute the specified callback.
		/// </summary>
		/// <param name="callback">Callback.</param>
		public void Execute(Action<List<PossibleActivitiesResponse>> callback) 
		{
			// The reply is read as a list of PossibleActivitiesResponse, not as a single
			// FenrevioResponse-based object.
			this.Execute<List<PossibleActivitiesResponse>> ((List<PossibleActivitiesResponse> response) => 
				{
					if (callback != null)
					{
						callback(response);
					}
				});
		}
	}
}
