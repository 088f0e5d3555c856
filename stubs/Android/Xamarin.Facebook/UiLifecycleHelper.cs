// Stands in for Xamarin.Facebook.UiLifecycleHelper (Facebook SDK 3.x binding): follows an activity's lifecycle for
// the Facebook session and pending dialog calls. The session never opens here, so a tracked call is kept until
// the activity's result, where it ends without an answer.
using Android.App;
using Android.Content;
using Android.OS;
using Xamarin.Facebook.Widget;

namespace Xamarin.Facebook
{
    public class UiLifecycleHelper : Java.Lang.Object
    {
        readonly Activity _activity;
        readonly Session.IStatusCallback _callback;
        FacebookDialog.PendingCall _pendingCall;

        public UiLifecycleHelper(Activity activity, Session.IStatusCallback callback)
        {
            _activity = activity;
            _callback = callback;
        }

        public void OnCreate(Bundle savedInstanceState) { }
        public void OnResume() { }
        public void OnPause() { }
        public void OnDestroy() { _pendingCall = null; }
        public void OnSaveInstanceState(Bundle outState) { }

        public void OnActivityResult(int requestCode, int resultCode, Intent data, FacebookDialog.ICallback facebookDialogCallback)
        {
            _pendingCall = null;
        }

        public void TrackPendingDialogCall(FacebookDialog.PendingCall pendingCall) { _pendingCall = pendingCall; }
    }
}
