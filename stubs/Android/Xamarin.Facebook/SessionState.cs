// Stands in for Xamarin.Facebook.SessionState (Facebook SDK 3.x binding).
namespace Xamarin.Facebook
{
    public enum SessionState
    {
        Created,
        Opening,
        Opened,
        Closed
    }
}
