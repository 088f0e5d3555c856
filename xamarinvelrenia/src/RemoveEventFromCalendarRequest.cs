using System;
using RestSharp;

namespace xamarinvelrenia
{
	/// <summary>
	/// Removes an event: a DELETE on the event's own resource, as EventRemoveRequest sends it.
	/// </summary>
	public class RemoveEventFromCalendarRequest : FenrevioDeleteRequest
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="xamarinvelrenia.RemoveEventFromCalendarRequest"/> class.
		/// </summary>
		/// <param name="eventId">Event identifier.</param>
		/// <param name="accessToken">Access token.</param>
		/// <param name="userId">User identifier.</param>
		public RemoveEventFromCalendarRequest (string eventId, string accessToken, string userId) : base("v1/events/" + eventId) 
		{
			if (eventId == null || eventId.Length == 0 || accessToken == null || accessToken.Length == 0 || userId == null || userId.Length == 0) 
			{
				throw new ArgumentException ("parameters cannot be null");
			}

			this.AddParameter ("eventId", eventId);
			this.AddParameter ("access_token", accessToken);
			this.AddParameter ("userId", userId);
		}

		public void Execute(Action<FenrevioResponse> callback) 
		{
			this.Execute<FenrevioResponse> ((FenrevioResponse response) => 
				{
					if (callback != null)
					{
						callback(response);
					}
				});
		}
	}
}
