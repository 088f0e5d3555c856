/*
 * Loads one conversation by id into a ConversationResponse, after checking the id and the token.
 */
using System;

namespace xamarinvelrenia
{
	public class ConversationRequest : FenrevioGetRequest {
		/// <summary>
		/// The id fills the placeholder after the colon, so id 7 gives discuss/Conversation:7; the
		/// token is sent as access_token, which logging masks.
		/// </summary>
		public ConversationRequest (string conversationId, string accessToken) : base ("discuss/Conversation:{conversationId}") {
			if (conversationId == null || conversationId.Length == 0 || accessToken == null || accessToken.Length == 0) {
				throw new ArgumentException ("parameters cannot be null or empty");
			}

			AddUrlSegment ("conversationId", conversationId);
			AddParameter ("access_token", accessToken);
		}

		public void Execute (Action<ConversationResponse> callback) {
			Execute<ConversationResponse> (delegate(ConversationResponse response) { if (callback != null) { callback (response); } });
		}
	}
}
