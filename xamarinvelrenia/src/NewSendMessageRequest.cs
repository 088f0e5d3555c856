/*
 * Starts or continues a conversation by posting a NewConversationMessage as the JSON body. The
 * callback receives the conversation as returned.
 */
using System;
using System.Collections.Generic;

namespace xamarinvelrenia
{
	public class NewSendMessageRequest : FenrevioPostRequest
	{
		public NewSendMessageRequest(NewConversationMessage message) : base ("/v1/conversations")
		{
			this.RequestFormat = RestSharp.DataFormat.Json;
			this.AddBody (message);
		}

		public void Execute(Action<NewAllConversationsResponse.NewConversationResponse> callback)
		{
			this.Execute<NewAllConversationsResponse.NewConversationResponse> (response => {
				if(callback != null)
				{
					callback (response);
				}
			} );
		}
	}

	public class NewConversationMessage
	{
		/// <summary>
		/// The token travels in the body, because this request passes only a path to its base.
		/// </summary>
		public string access_token {get;set;}
		public string message {get; set; }
		public List<string> participants {get; set; }

		/// <summary>
		/// Starts with an empty message and an empty participant list, so neither is null when
		/// serialized.
		/// </summary>
		public NewConversationMessage(string accessToken)
		{
			this.access_token = accessToken;
			this.message = "";
			this.participants = new List<string>();
		}
	}
}
