// Stands in for Xamarin.Facebook.Model.IGraphUser (Facebook SDK 3.x binding): a Facebook user's profile.
namespace Xamarin.Facebook.Model
{
    public interface IGraphUser : Android.Runtime.IJavaObject
    {
    }
}
