using System;
using System.Collections.Generic;

namespace xamarinvelrenia
{
	/// <summary>
	/// A C# model that represents the serialized data that's being
	/// sent to the server in a comments GET request.
	/// </summary>
	public class NewCommentsRequest : NewGetRequest
	{
		/// <summary>
		/// The callback gets the list of comments on the given entity.
		/// </summary>
		public static void GetComments(string accessToken, Entity entity, string entityId, Action<List<NewCommentsResponse>> callback)
		{
			var req = new NewCommentsRequest(accessToken, entity, entityId);
			req.Execute(callback);
		}

		/// <summary>
		/// Construct a new comments request for the given entity.
		/// </summary>
		public NewCommentsRequest(string accessToken, Entity entity, string entityId) : base(accessToken, "v1/{entity}/{entity_id}/comments")
		{
			// Token and entity id must be non-empty. The entity value itself is not checked.
			if (accessToken == null || accessToken.Length == 0 || entityId == null || entityId.Length == 0)
			{
				throw new ArgumentException("parameters cannot be null or empty");
			}

			// The enum name is lowercased for the path, so ActivityLogs becomes "activitylogs" and
			// Conversations becomes "conversations".
			AddUrlSegment("entity", entity.ToString().ToLower());
			AddUrlSegment("entity_id", entityId);
		}

		/// <summary>
		/// Executes the request asynchronously.
		/// </summary>
		public void Execute(Action<List<NewCommentsResponse>> callback)
		{
			Execute<List<NewCommentsResponse>>(response =>
				{
					if (callback != null)
						callback(response);
				}
			);
		}

		public enum Entity
		{
			Conversations,
			ActivityLogs
		}
	}
}
