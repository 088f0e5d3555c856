/*
 * Reply shape for a list of conversations. Each conversation holds its participants and its
 * comments, and each comment holds its author, text and a numeric time.
 */
using Android.Runtime;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace xamarinvelrenia
{
	public class NewAllConversationsResponse : BaseResponse
	{
		public List<NewConversationResponse> items {get; set; }

		public class NewConversationResponse
		{
			public class Comment
			{
				public string id {get; set; }
				public string user_id {get; set; }
				public string name {get; set; }
				public string text {get; set; }
				public long time {get; set; }
			}

			public string id {get; set; }
			public string updated {get; set; }
			public List<string> participants {get; set; }
			public List<Comment> comments {get; set; }
		}
	}
}
