/*
 * Builds a notifications query from a type filter, a viewed flag and optional ids, then passes the
 * parsed list to the callback.
 */
using System;
using System.Collections.Generic;

namespace xamarinvelrenia
{
	public class NewNotificationsRequest : NewGetRequest
	{
		public enum NotificationTypes{
			FOLLOW, 
			CHALLENGE,
			MESSAGE,
			COMMENT,
			WORKOUT,
			ACHIEVEMENT,
			GENERIC,
			ALL
		}

		public NewNotificationsRequest (string accessToken, NotificationTypes types, bool viewed = false, string ids = null) : base(accessToken, "v1/notifications")
		{
			if (String.IsNullOrEmpty (accessToken)) {
				throw new ArgumentException ("parameters cannot be null");
			}

			// An empty ids string is left out, so no ids filter is sent.
			if (!String.IsNullOrEmpty (ids)) {
				AddParameter ("ids", ids);
			}

			// Each specific type is sent as its lower-case name. ALL adds no type parameter, so no
			// type filter is applied.
			switch (types) {
			case NotificationTypes.ACHIEVEMENT:
				AddParameter ("type", "achievement");
				break;
			case NotificationTypes.CHALLENGE:
				AddParameter ("type", "challenge");
				break;
			case NotificationTypes.COMMENT:
				AddParameter ("type", "comment");
				break;
			case NotificationTypes.FOLLOW:
				AddParameter ("type", "follow");
				break;
			case NotificationTypes.GENERIC:
				AddParameter ("type", "generic");
				break;
			case NotificationTypes.MESSAGE:
				AddParameter ("type", "message");
				break;
			case NotificationTypes.WORKOUT:
				AddParameter ("type", "workout");
				break;
			case NotificationTypes.ALL:
				break;
			}

			// The viewed flag is always sent, false by default.
			AddParameter ("viewed", viewed);
		}

		public void Execute(Action<List<NewNotificationsResponse>> callback)
		{
			this.Execute<List<NewNotificationsResponse>> (response => {
				if (callback != null) {
					callback (response);
				}
			});
		}
	}
}
