/*
 * Schedules an event for today by sending a PUT to v1/events/{id} with the current date.
 */
using System;


namespace xamarinvelrenia
{
	public class NewPutEventAtTopOfQueueRequest : NewPutRequest
	{
		public NewPutEventAtTopOfQueueRequest(string access_token, string event_id) : base (access_token, "v1/events/{id}")
		{
			this.AddUrlSegment("id", event_id);
			this.RequestFormat = RestSharp.DataFormat.Json;
			// The date uses local time in yyyy-MM-dd format. The invariant culture keeps the
			// digits and the separators fixed whatever the device locale.
			this.AddBody (new { scheduledDate = DateTime.Now.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) } );
		}

		public void Execute(Action<NewEventsResponse> callback)
		{
			this.Execute<NewEventsResponse> (response => {
				if(callback != null)
				{
					callback (response);
				}
			});
		}

	}
}
