using System;

namespace xamarinvelrenia
{
	/// <summary>
	/// Fetches the notifications the user has not yet viewed.
	/// </summary>
	public class NotificationsRequest : FenrevioGetRequest
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="xamarinvelrenia.NotificationsRequest"/> class.
		/// </summary>
		/// <param name="accessToken">Access token.</param>
		public NotificationsRequest (string accessToken) : base("notifications/unviewed") 
		{
			if (accessToken == null || accessToken.Length == 0) 
			{
				throw new ArgumentException ("parameters cannot be null");
			}

			this.AddParameter ("access_token", accessToken);
		}
		
		/// <summary>
		/// Execute the specified callback.
		/// </summary>
		/// <param name="callback">Callback.</param>
		public void Execute(Action<NotificationResponse> callback) 
		{
			this.Execute<NotificationResponse> ((NotificationResponse response) => 
				{
					if (callback != null)
					{
						callback(response);
					}
				});
		}

		/// <summary>
		/// Returning false presumably tells the base class to keep the response object even when
		/// the request fails, so callers should inspect it rather than test for null.
		/// </summary>
		protected override bool ShouldNullIfError()
		{
			return false;
		}
	}
}
