/*
 * Wrapper that ConversationsForUserRequest fills by hand, plus the shape of each discussion entry
 * in the reply.
 */
using System.Collections.Generic;

namespace xamarinvelrenia
{
	public class ConversationsForUserResponse : FenrevioResponse
	{
		public List<Discussion> Discussions { get; set; }
	}

	public class Discussion
	{
		public string _id { get; set; }
		public string discussion { get; set; }
		public string updated { get; set; }
	}
}
