/*
 * Holds the login reply, including the access token, user id and expires_in lifetime.
 */
namespace xamarinvelrenia
{
    public class AuthResponse : FenrevioResponse {
        public string _id { get; set; }
        public string hash { get; set; }
        public string access_token { get; set; }
        public string user_id { get; set; }
        public long expires_in { get; set; }
    }

}
