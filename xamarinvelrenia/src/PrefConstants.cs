/*
 * Holds the access_token_expiration preference key as a static string; instances carry nothing.
 */
namespace xamarinvelrenia
{
	public class PrefConstants
	{
		public PrefConstants ()
		{
		}

        public static readonly string ACCESS_TOKEN_EXPIRATION = "access_token_expiration";
	}
}
