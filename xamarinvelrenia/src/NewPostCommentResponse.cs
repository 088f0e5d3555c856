/*
 * The comment as returned after posting, with its author, text and a numeric time.
 */
using Android.Runtime;
using Newtonsoft.Json;

namespace xamarinvelrenia
{
    public class NewPostCommentResponse : BaseResponse
    {
        public string id { get; set; }
        public string user_id { get; set; }
        public string name { get; set; }
        public string text { get; set; }
        public long time { get; set; }
    }
}
