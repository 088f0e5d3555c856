// Stands in for Xamarin.Facebook.Widget.LoginButton (Facebook SDK 3.x binding): a button that starts the Facebook
// login. With no Facebook app on this device a click opens nothing and the session stays closed.
using Android.Content;

namespace Xamarin.Facebook.Widget
{
    public class LoginButton : Android.Widget.Button
    {
        public LoginButton(Context context) : base(context) { }

        public string[] PublishPermissions { get; private set; }

        public void SetPublishPermissions(params string[] permissions) { PublishPermissions = permissions; }
    }
}
