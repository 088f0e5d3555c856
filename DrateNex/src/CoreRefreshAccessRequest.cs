/*
 * Refresh request reusing CoreAuthRequest's client id and secret; RefreshAccessToken creates it by
 * reflection through its single string constructor.
 */
using xamarinvelrenia;

namespace DrateNex
{
	public class CoreRefreshAccessRequest : NewRefreshAccessRequest
    {
		public CoreRefreshAccessRequest(string refreshToken) : base(refreshToken)
        {
        }

		public override string ClientId
		{
			get
			{
				return CoreAuthRequest.CLIENT_ID;
			}
		}

		public override string ClientSecret
		{
			get
			{
				return CoreAuthRequest.CLIENT_SECRET;
			}
		}
    }
}
