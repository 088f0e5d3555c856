/*
 * Outgoing conversation message with token, text and recipient ids. It starts with an empty body
 * and an empty recipient list, so callers can append without null checks.
 */
using System.Collections.Generic;

namespace xamarinvelrenia
{
	public class ConversationMessage {
		public string access_token { get; set; }
		public string body { get; set; }
		public List<string> recipients { get; set; }

		public ConversationMessage (string accessToken) {
			access_token = accessToken;
			body = "";
			recipients = new List<string> ();
		}
	}
}
