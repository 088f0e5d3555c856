/*
 * Posts a new daily activity to the report path as JSON. It takes the same body type and makes the
 * same checks as the update request; only the path differs.
 */
using System;

namespace xamarinvelrenia
{
	/// <summary>
	/// Creates a new daily activity object
	/// </summary>
	public class DailyActivityLogRequest : FenrevioPostRequest
	{
		public DailyActivityLogRequest (DailyActivitiesLogBody body) : base ("activities/daily/report")
		{
			if (body == null || body.access_token == null || body.access_token.Length == 0) {
				throw new ArgumentException ("parameters cannot be null or empty");
			}

			this.RequestFormat = RestSharp.DataFormat.Json;
			this.AddBody (body);
		}

		/// <summary>
		/// A null callback is allowed and is skipped.
		/// </summary>
		public void Execute(Action<FenrevioResponse> callback)
		{
			Execute<FenrevioResponse>(response => {
				if(callback != null) callback.Invoke(response);
			}, null);
		}
	}
}
