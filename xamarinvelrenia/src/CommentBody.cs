/*
 * JSON body for posting a comment, carrying the access token next to the comment text.
 */
namespace xamarinvelrenia
{
	public class CommentBody
	{
		public string access_token { get; set; }
		public string comment { get; set; }
	}
}
