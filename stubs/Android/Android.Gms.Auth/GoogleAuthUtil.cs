// Stands in for Android.Gms.Auth.GoogleAuthUtil (Google Play services auth): gets OAuth tokens for an account on the
// device. This device has no Google accounts or Play services, so every request fails.
using Android.Accounts;
using Android.Content;
using Android.OS;

namespace Android.Gms.Auth
{
    public static class GoogleAuthUtil
    {
        public static string GetToken(Context context, Account account, string scope, Bundle extras)
        {
            throw new GoogleAuthException("GooglePlayServicesNotAvailable");
        }
    }
}
