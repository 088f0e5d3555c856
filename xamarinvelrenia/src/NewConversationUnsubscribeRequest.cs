/*
 * Sends a PUT to a conversation's unsubscribe path and passes the parsed reply to the callback.
 */
using System;

namespace xamarinvelrenia
{
	public class NewConversationUnsubscribeRequest : NewPutRequest
	{
		public NewConversationUnsubscribeRequest(string conversationId, string accessToken) : base(accessToken, "v1/conversations/" + conversationId + "/unsubscribe")
		{
			RequestFormat = RestSharp.DataFormat.Json;

			// The path has already been built by the time this check runs, so an empty id or token
			// throws here before any request is made.
			if ((conversationId == null || conversationId.Length == 0) || (accessToken == null || accessToken.Length == 0))
			{
				throw new ArgumentException("parameters cannot be null or empty");
			}
		}

		public void Execute(Action<FenrevioResponse> callback)
		{
			this.Execute<FenrevioResponse>(response =>
				{
					if (callback != null)
					{
						callback(response);
					}
				});
		}
	}
}
