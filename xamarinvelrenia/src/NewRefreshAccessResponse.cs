/*
 * Carries the result of a token refresh, using NewAuthResponse's members unchanged.
 */
namespace xamarinvelrenia
{
    public class NewRefreshAccessResponse : NewAuthResponse
    {
        public NewRefreshAccessResponse()
        {
        }
    }
}
