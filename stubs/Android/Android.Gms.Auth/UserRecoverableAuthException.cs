// Stands in for Android.Gms.Auth.UserRecoverableAuthException (Google Play services auth): the user must act
// (the Intent says where) before a token can be had.
using Android.Content;

namespace Android.Gms.Auth
{
    public class UserRecoverableAuthException : GoogleAuthException
    {
        public UserRecoverableAuthException(string message, Intent intent) : base(message) { Intent = intent; }

        public Intent Intent { get; }
    }
}
