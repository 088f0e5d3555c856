using System;
using System.Collections.Generic;

namespace xamarinvelrenia
{
	/// <summary>
	/// Marks notifications as viewed by putting their ids, joined with commas, into the URL path.
	/// </summary>
	public class NotificationsViewedRequest : FenrevioGetRequest
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="xamarinvelrenia.NotificationsViewedRequest"/> class.
		/// </summary>
		/// <param name="accessToken">Access token.</param>
		/// <param name="ids">Ids.</param>
		public NotificationsViewedRequest (string accessToken, List<string> ids) : base("notifications/viewed/{idstr}") 
		{
			// The ids list is not checked, so passing null throws a NullReferenceException in the
			// loop below.
			if (accessToken == null || accessToken.Length == 0) 
			{
				throw new ArgumentException ("parameters cannot be null");
			}

			// The ids are joined with no trailing comma, so ["a","b","c"] becomes "a,b,c". An
			// empty list gives an empty path segment.
			string idStr = "";
			for (int i = 0; i < ids.Count; i++)
			{
				idStr += ids[i];

				if (i < (ids.Count - 1))
				{
					idStr += ",";
				}
			}

			this.AddUrlSegment ("idstr", idStr);
			this.AddParameter ("access_token", accessToken);
		}

		/// <summary>
		/// Execute the specified callback.
		/// </summary>
		/// <param name="callback">Callback.</param>
		public void Execute(Action<NotificationsViewedResponse> callback) 
		{
			this.Execute<NotificationsViewedResponse> ((NotificationsViewedResponse response) => 
				{
					if (callback != null)
					{
						callback(response);
					}
				});
		}
	}
}
