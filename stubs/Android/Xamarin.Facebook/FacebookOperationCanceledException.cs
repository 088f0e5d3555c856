// Stands in for Xamarin.Facebook.FacebookOperationCanceledException (Facebook SDK 3.x binding).
namespace Xamarin.Facebook
{
    public class FacebookOperationCanceledException : FacebookException
    {
        public FacebookOperationCanceledException(string message) : base(message) { }
    }
}
