// Stands in for Xamarin.Facebook.FacebookException (Facebook SDK 3.x binding).
namespace Xamarin.Facebook
{
    public class FacebookException : Java.Lang.RuntimeException
    {
        public FacebookException(string message) : base(message) { }
    }
}
