/*
 * Supplies the client id and secret for the base auth request. Login<CoreAuthRequest> creates it
 * by reflection with (string, string, bool), so that constructor signature must stay.
 */
using xamarinvelrenia;

namespace DrateNex
{
    public class CoreAuthRequest : NewAuthRequest
    {
		public static readonly string CLIENT_ID = "YOUR_CLIENT_ID";
		public static readonly string CLIENT_SECRET = "YOUR_CLIENT_SECRET";

        public CoreAuthRequest(string username_or_provider, string username_or_provider_token, bool isThirdParty) : base(username_or_provider, username_or_provider_token, isThirdParty)
        {
        }

        public override string ClientId
        {
			get
			{
				return CLIENT_ID;
			}
        }

        public override string ClientSecret
        {
			get
			{
				return CLIENT_SECRET;
			}
        }
    }
}
