/*
 * Posts a comment to a conversation or to an activity log. The entity name and id fill the two
 * segments of the path, and the message goes in a JSON body.
 */
using System;
using Android.Runtime;

namespace xamarinvelrenia
{
    public class NewPostCommentRequest : NewPostRequest
    {
        public enum Entity
        {
            Conversations,
            ActivityLogs
        }

        public static void AddComment(string access_token, Entity entity, string entityID, string message, Action<NewPostCommentResponse> callback)
        {
            // The enum name is lower-cased, so ActivityLogs gives the path
            // v1/activitylogs/{entity_id}/comments.
            var request = new NewPostCommentRequest(access_token, entity.ToString().ToLower(), entityID, message);
            request.Execute(callback);
        }

        public NewPostCommentRequest(string access_token, string entity, string entityID, string message) : base(access_token, "v1/{entity}/{entity_id}/comments")
        {
            // Only the token is checked. A null or empty entity id reaches the URL segment as it
            // is.
            if (access_token == null || access_token.Length == 0)
            {
                throw new ArgumentException("access_token cannot be null or empty");
            }
            this.RequestFormat = RestSharp.DataFormat.Json;
            this.AddUrlSegment("entity", entity);
            this.AddUrlSegment("entity_id", entityID);
            this.AddBody(new { message = message });
        }

        public void Execute(Action<NewPostCommentResponse> callback)
        {
            this.Execute<NewPostCommentResponse>((response) =>
            {
                if (callback != null)
                {
                    callback(response);
                }
            });
        }
    }
}
