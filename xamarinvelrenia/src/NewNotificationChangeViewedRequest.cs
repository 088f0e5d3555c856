/*
 * Marks one notification as viewed or not viewed. The id fills the {id} segment of the path, and
 * the body is {"viewed": value}.
 */
using System;


namespace xamarinvelrenia
{
	public class NewNotificationChangeViewedRequest : NewPutRequest
	{
		public NewNotificationChangeViewedRequest(string access_token, string id, bool viewed) : base (access_token, "/v1/notifications/{id}")
		{
			this.RequestFormat = RestSharp.DataFormat.Json;
			this.AddUrlSegment ("id", id);
			this.AddBody (new { viewed = viewed });
		}

		public void Execute(Action<NewNotificationsResponse> callback)
		{
			this.Execute<NewNotificationsResponse> (response => {
				if(callback != null)
				{
					callback (response);
				}
			} );
		}
	}
}
