// Stands in for Android.Content.IntentSender (Mono.Android): the sending half of a PendingIntent.
namespace Android.Content
{
    public class IntentSender : Java.Lang.Object
    {
        internal IntentSender(Intent intent) { Intent = intent; }

        internal Intent Intent { get; }

        public class SendIntentException : Android.Util.AndroidException
        {
            public SendIntentException() { }
            public SendIntentException(string message) : base(message) { }
        }
    }
}
