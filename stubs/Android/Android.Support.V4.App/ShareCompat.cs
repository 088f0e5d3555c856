// Stands in for Android.Support.V4.App.ShareCompat (support library v4): builds a share (ACTION_SEND) intent.
using Android.App;
using Android.Content;

namespace Android.Support.V4.App
{
    public sealed class ShareCompat : Java.Lang.Object
    {
        public sealed class IntentBuilder : Java.Lang.Object
        {
            readonly Intent _intent = new Intent(Intent.ActionSend);

            IntentBuilder() { }

            /// <summary>
            /// This stub ignores the activity, which the support library records on the intent as
            /// the calling package and activity.
            /// </summary>
            public static IntentBuilder From(Activity launchingActivity) => new IntentBuilder();

            public Intent Intent => _intent;

            public IntentBuilder SetType(string mimeType) { _intent.SetType(mimeType); return this; }
            public IntentBuilder SetText(string text) { _intent.PutExtra(Intent.ExtraText, text); return this; }
            public IntentBuilder SetStream(Android.Net.Uri streamUri) { _intent.PutExtra(Intent.ExtraStream, streamUri); return this; }
        }
    }
}
