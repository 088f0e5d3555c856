// Stands in for Android.App.PendingIntent (Mono.Android): an intent to be sent later, on the app's behalf.
using Android.Content;

namespace Android.App
{
    public sealed class PendingIntent : Java.Lang.Object
    {
        internal PendingIntent(Intent intent) { Intent = intent; IntentSender = new IntentSender(intent); }

        internal Intent Intent { get; }
        public IntentSender IntentSender { get; }
    }
}
