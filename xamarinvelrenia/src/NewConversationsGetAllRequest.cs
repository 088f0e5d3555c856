using System;
using System.Collections.Generic;

namespace xamarinvelrenia
{
	public class NewConversationsGetAllRequest : NewGetRequest
	{
		/// <summary>
		/// This calls the generic base Execute with one conversation type, not the list overload
		/// below.
		/// </summary>
		public static void GetAllConversations (string accessToken, Action<NewAllConversationsResponse.NewConversationResponse> callback)
		{
			NewConversationsGetAllRequest request = new NewConversationsGetAllRequest (accessToken);
			request.Execute<NewAllConversationsResponse.NewConversationResponse> (callback);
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
