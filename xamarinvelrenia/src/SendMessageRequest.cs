using System;
using RestSharp;

namespace xamarinvelrenia
{
	/// <summary>
	/// The body is sent without validation, and the route begins with '/', unlike the others.
	/// </summary>
	public class SendMessageRequest : FenrevioPostRequest
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="xamarinvelrenia.SendMessageRequest"/> class.
		/// </summary>
		/// <param name="message">Message.</param>
		public SendMessageRequest (ConversationMessage message) : base("/conversation/send") 
		{
			this.RequestFormat = RestSharp.DataFormat.Json;
			this.AddBody (message);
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
