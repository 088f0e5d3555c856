using System.Collections.Generic;

namespace xamarinvelrenia
{
    /// <summary>
    /// Response of a request to get a conversation
    /// </summary>
    public class NewConversationResponse : BaseResponse
    {
        /// <summary>
        /// ID of this conversation
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// Last time the conversation was updated
        /// </summary>
        public string updated { get; set; }

        /// <summary>
        /// Participants of this conversation
        /// </summary>
        public List<string> participants { get; set; }

        /// <summary>
        /// Comments for this conversation thread
        /// </summary>
        public List<Comment> comments { get; set; }

        /// <summary>
        /// A comment to a conversation
        /// </summary>
        public class Comment
        {
            /// <summary>
            /// ID of this comment (use to comment on it)
            /// </summary>
            public string id { get; set; }

            /// <summary>
            /// ID of the user who posted the comment
            /// </summary>
            public string user_id { get; set; }

            /// <summary>
            /// Username (first/initial)
            /// </summary>
            public string name { get; set; }

            /// <summary>
            /// Text comment
            /// </summary>
            public string text { get; set; }

            /// <summary>
            /// Time the comment was posted (epoch)
            /// </summary>
            public long time { get; set; }
        }
    }
}
