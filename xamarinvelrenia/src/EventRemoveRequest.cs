/*
 * Sends a DELETE for one event at v1/events/ plus its id, with the access token as a parameter,
 * and hands the parsed FenrevioResponse to the callback if one is given.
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
	public class EventRemoveRequest : FenrevioDeleteRequest
	{
		public EventRemoveRequest(string eventId, string accessToken): base("v1/events/" + eventId)
		{
			// With an empty id, the path would be the bare v1/events/.
			if (String.IsNullOrEmpty(eventId))
			{
				throw new ArgumentException("eventId cannot be null or empty");
			}
			AddParameter("access_token", accessToken);
		}

		public void Execute(Action<FenrevioResponse> callback)
		{
			Execute<FenrevioResponse>(response =>
				{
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
