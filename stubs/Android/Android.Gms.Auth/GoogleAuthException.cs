// Stands in for Android.Gms.Auth.GoogleAuthException (Google Play services auth).
namespace Android.Gms.Auth
{
    public class GoogleAuthException : Java.Lang.Exception
    {
        public GoogleAuthException(string message) : base(message) { }
    }
}
