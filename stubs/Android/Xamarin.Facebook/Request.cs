// Stands in for Xamarin.Facebook.Request (Facebook SDK 3.x binding): only its graph-user callback is used.
namespace Xamarin.Facebook
{
    public class Request : Java.Lang.Object
    {
        public interface IGraphUserCallback : Android.Runtime.IJavaObject
        {
            void OnCompleted(Xamarin.Facebook.Model.IGraphUser user, Response response);
        }
    }
}
