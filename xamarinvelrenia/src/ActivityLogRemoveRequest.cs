/*
 * Sends a DELETE for one activity log at v1/activity_logs/ followed by its id, with the access
 * token as a parameter, and passes the parsed FenrevioResponse to the caller's callback.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using RestSharp;

namespace xamarinvelrenia
{
	public class ActivityLogRemoveRequest : FenrevioDeleteRequest
	{
		public ActivityLogRemoveRequest(string activityLogId, string accessToken): base("v1/activity_logs/" + activityLogId)
		{
			if (String.IsNullOrEmpty(activityLogId))
			{
				throw new ArgumentException("activityLogId cannot be null or empty");
			}
			AddParameter("access_token", accessToken);
		}

		public void Execute(Action<FenrevioResponse> callback)
		{
			Execute<FenrevioResponse>(response =>
				{
					// A null callback is skipped, so the reply is simply dropped.
					var handler = callback;
					if (handler != null)
					{
						handler(response);
					}
				}
			);

		}


	}
}
