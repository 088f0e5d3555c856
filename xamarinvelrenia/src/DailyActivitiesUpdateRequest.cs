/*
 * Sends an edited daily activity as a JSON POST body to the update path. A null body, or one
 * without an access token, throws before anything is added to the request.
 */
using System;
using RestSharp;

namespace xamarinvelrenia
{
	/// <summary>
	/// Updates an existing daily activity
	/// </summary>
	public class DailyActivitiesUpdateRequest : FenrevioPostRequest
	{
		public DailyActivitiesUpdateRequest (DailyActivitiesLogBody body) : base ("activities/daily/update")
		{
			if (body == null || body.access_token == null || body.access_token.Length == 0) {
				throw new ArgumentException ("parameters cannot be null or empty");
			}

			this.RequestFormat = DataFormat.Json;
			this.AddBody (body);
		}

		/// <summary>
		/// The callback may be null, in which case the response is dropped.
		/// </summary>
		public void Execute(Action<FenrevioResponse> callback)
		{
			Execute<FenrevioResponse>(response => {
				if(callback != null) callback.Invoke(response);
			}, null);
		}
	}
}
