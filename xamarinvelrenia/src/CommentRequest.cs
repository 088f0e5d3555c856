/*
 * Posts a comment to a discussion as a JSON body and hands the parsed CommentResponse to the
 * caller's callback. The thread is addressed in the URL path either by id alone or by type and id.
 */
using RestSharp;
using System;

namespace xamarinvelrenia
{
	public class CommentRequest : FenrevioPostRequest
	{
		/// <summary>
		/// Only the body and its token are checked. type and d_id fill the path, so for example
		/// type workout and id 42 give discuss/comment/workout:42.
		/// </summary>
		public CommentRequest(CommentBody body, string type, string d_id) : base("discuss/comment/{type}:{d_id}") {
			if (body == null || body.access_token == null || body.access_token.Length == 0) {
				throw new ArgumentException ("parameters cannot be null or empty");
			}
			
			AddUrlSegment ("type", type);
			AddUrlSegment ("d_id", d_id);
			RequestFormat = DataFormat.Json;
			AddBody (body);
		}

		public CommentRequest(CommentBody body, string d_id) : base("discuss/comment/{d_id}") {
			if (body == null || body.access_token == null || body.access_token.Length == 0) {
				throw new ArgumentException ("parameters cannot be null or empty");
			}
			
			AddUrlSegment ("d_id", d_id);
			RequestFormat = DataFormat.Json;
			AddBody (body);
		}

		public void Execute(Action<CommentResponse> callback)
		{ 
			Execute<CommentResponse>(delegate(CommentResponse response)
				{
					if(callback != null)
					{
						callback(response);
					}
				});
		}
	}
}
