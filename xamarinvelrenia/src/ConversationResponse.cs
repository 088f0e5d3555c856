/*
 * Shape of a conversation reply: its identifiers and URL, all its comments and the latest one,
 * under JSON-style field names.
 */
using System.Collections.Generic;

namespace xamarinvelrenia
{
	public class ConversationResponse : FenrevioResponse { 
		public bool prepend { get; set; }
		public string entity { get; set; }
		public string url { get; set; }
		public string _id { get; set; }
		public int __v { get; set; }
		public List<Comment> comments { get; set; }
		public Comment lastComment { get; set; }
		public string id { get; set; }

		/// <summary>
		/// Has the same fields as CommentResponse.Comment but is a separate type, so the two aren't
		/// interchangeable.
		/// </summary>
		public class Comment {
			public string userId { get; set; }
			public string name { get; set; }
			public string comment { get; set; }
			public string _id { get; set; }
			public string time { get; set; }
			public string commentDisplay { get; set; }
			public string id { get; set; }
		}
	}
}
