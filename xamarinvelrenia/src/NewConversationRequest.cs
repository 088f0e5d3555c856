using System;
using RestSharp;

namespace xamarinvelrenia
{
    /// <summary>
    /// Get a conversation of a user. This can be interpretted as comments and metrics of a workout that was done. 
    /// For example, a conversation can include a workout ID and message. By doing so, a user who receives this conversation can get the workout ID and
    /// play the workout, all without the need to recreate the workout themself.
    /// </summary>
    public class NewConversationRequest : NewGetRequest
    {
        /// <summary>
        /// Get a conversation with a list of conversationIds.
        /// </summary>
        /// <param name="conversationId">ID of a conversation(s)</param>
        /// <param name="accessToken">Accesstoken to authenticate this request</param>
        /// <param name="callback">callback with the list of conversations</param>
        public static void GetConversations(string conversationId, string accessToken, Action<NewConversationResponse> callback) {
            // The static helper sends the request asynchronously and hands the result to callback.
            NewConversationRequest request = new NewConversationRequest (conversationId, accessToken);
            request.Execute (callback);
        }

        /// <summary>
        /// Get a conversation on a given conversation ID (aka a mail thread)
        /// </summary>
        /// <param name="conversationId">ID of one or many conversationIds separated by semicolons ';'</param>
        /// <param name="accessToken">access token to interact with app</param>
        public NewConversationRequest(string conversationId, string accessToken) : base(accessToken, "v1/conversations/{conversationId}") {
            // Both values are required, and an empty string is rejected just like null.
            if ((conversationId == null || conversationId.Length == 0) ||
                (accessToken == null || accessToken.Length == 0)) {
                throw new ArgumentException("parameters cannot be null or empty");
            }

            // Several ids joined by ';' go into the path as one segment.
            AddUrlSegment ("conversationId",conversationId);
        }

        /// <summary>
        /// Execute this method (get the conversaion) and call the provided method
        /// </summary>
        /// <param name="callback">Method to executed with result of this request</param>
        public void Execute(Action<NewConversationResponse> callback)
        {
            // A null callback is skipped when the response arrives, so the request still runs and
            // its result is dropped.
            Execute<NewConversationResponse>(response => {
                if (callback != null) {
                    callback(response);
                }
            });
        }
    }
}
