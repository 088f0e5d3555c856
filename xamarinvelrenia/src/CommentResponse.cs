/*
 * Shape of the reply to a posted comment: the updated discussion thread, with its full comment
 * list and its latest comment.
 */
using System.Collections.Generic;

namespace xamarinvelrenia
{
	public class CommentResponse : FenrevioResponse
	{
		public Thread thread { get; set; }

		/// <summary>
		/// Field names such as __v and _id match the property names used in the JSON reply.
		/// </summary>
		public class Thread
		{
			public int __v { get; set; }
			public string _id { get; set; }
			public string entity { get; set; }
			public bool prepend { get; set; }
			public string url { get; set; }
			public List<Comment> comments { get; set; }
			public Comment lastComment { get; set; }
			public string id { get; set; }
		}

		/// <summary>
		/// Each comment keeps both the raw text and a commentDisplay string, exactly as received.
		/// </summary>
		public class Comment
		{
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
