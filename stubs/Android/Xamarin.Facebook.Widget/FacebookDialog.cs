// Stands in for Xamarin.Facebook.Widget.FacebookDialog (Facebook SDK 3.x binding): the native share dialog of the
// Facebook app. The app is not installed on this device, so CanPresentShareDialog answers false.
using Android.App;
using Android.Content;
using Android.OS;

namespace Xamarin.Facebook.Widget
{
    public class FacebookDialog : Java.Lang.Object
    {
        public enum ShareDialogFeature
        {
            ShareDialog,
        }

        public interface ICallback : Android.Runtime.IJavaObject
        {
            void OnComplete(PendingCall pendingCall, Bundle data);
            void OnError(PendingCall pendingCall, Java.Lang.Exception error, Bundle data);
        }

        public class PendingCall : Java.Lang.Object
        {
            internal PendingCall(Bundle parameters) { Parameters = parameters; }

            internal Bundle Parameters { get; }
        }

        readonly Bundle _parameters;

        FacebookDialog(Bundle parameters) { _parameters = parameters; }

        public static bool CanPresentShareDialog(Context context, params ShareDialogFeature[] features) => false;

        /// <summary>
        /// Shows nothing and starts no activity, returning only the builder's parameters, while the
        /// SDK opens the Facebook app's share dialog.
        /// </summary>
        public PendingCall Present() => new PendingCall(_parameters);

        public class ShareDialogBuilder : Java.Lang.Object
        {
            readonly Bundle _parameters = new Bundle();

            /// <summary>
            /// The activity is ignored.
            /// </summary>
            public ShareDialogBuilder(Activity activity) { }

            public ShareDialogBuilder SetName(string name) { _parameters.PutString("name", name); return this; }
            public ShareDialogBuilder SetDescription(string description) { _parameters.PutString("description", description); return this; }
            public ShareDialogBuilder SetLink(string link) { _parameters.PutString("link", link); return this; }
            public ShareDialogBuilder SetPicture(string picture) { _parameters.PutString("picture", picture); return this; }
            public FacebookDialog Build() => new FacebookDialog(_parameters);
        }
    }
}
