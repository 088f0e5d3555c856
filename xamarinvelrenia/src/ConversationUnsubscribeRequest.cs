/*
 * Unsubscribes from a conversation with a GET that carries the id and token as parameters, and
 * returns only the base FenrevioResponse fields.
 */
using System;

namespace xamarinvelrenia
{
	public class ConversationUnsubscribeRequest : FenrevioGetRequest
	{
		public ConversationUnsubscribeRequest(string conversationId, string accessToken) : base("/conversation/unsubscribe")
		{
			if(conversationId == null || conversationId.Length == 0 || accessToken == null || accessToken.Length == 0)
			{
				throw new ArgumentException("parameters cannot be null or empty");
			}

			AddParameter("id", conversationId);
			AddParameter("access_token", accessToken);
		}

		/// <summary>
		/// The data type is FenrevioResponse itself, so CallbackSuccessLogic skips its error check
		/// and passes the data on as parsed.
		/// </summary>
		public void Execute(Action<FenrevioResponse> callback)
		{ 
			Execute<FenrevioResponse>(delegate(FenrevioResponse response)
				{
					if(callback != null)
					{
						callback(response);
					}
				});
		}
	}
}
