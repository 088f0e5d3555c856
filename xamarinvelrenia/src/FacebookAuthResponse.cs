/*
 * Holds the login reply: the user id, the access token and a status string.
 */
namespace xamarinvelrenia
{
	public class FacebookAuthResponse : FenrevioResponse
	{
		public string user_id { get; set; }
		public string access_token { get; set; }
		public string status { get; set; }
	}
}
