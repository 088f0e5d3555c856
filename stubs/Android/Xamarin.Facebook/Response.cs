// Stands in for Xamarin.Facebook.Response (Facebook SDK 3.x binding): a Graph API reply.
namespace Xamarin.Facebook
{
    public class Response : Java.Lang.Object
    {
    }
}
