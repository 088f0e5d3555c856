using System;
using System.Collections.Generic;

namespace xamarinvelrenia
{
	public class NewConversationsGetAllRequest : NewGetRequest
	{
		/// <summary>
		/// This calls the list overload below, so the callback gets every conversation of the reply.
		/// </summary>
		public static void GetAllConversations (string accessToken, Action<List<NewAllConversationsResponse.NewConversationResponse>> callback)
		{
			NewConversationsGetAllRequest request = new NewConversationsGetAllRequest (accessToken);
			request.Execute (callback);
		}

		/// <summary>
		/// The subscribed filter is placed in the path string with the quotes included, so it is
		/// sent as the literal 'true'.
		/// </summary>
		public NewConversationsGetAllRequest (string accessToken) : base(accessToken, "v1/conversations/?subscribed='true'")
		{
			
		}

		public void Execute (Action<List<NewAllConversationsResponse.NewConversationResponse>> callback)
		{
			// The reply is read as a bare JSON array, not as the items wrapper.
			this.Execute<List<NewAllConversationsResponse.NewConversationResponse>> ((response) => {
				if (callback != null) {
					callback (response);
				}
			});
		}
	}
}
