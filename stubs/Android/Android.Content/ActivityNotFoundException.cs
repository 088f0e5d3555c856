// Stand-in for Android.Content.ActivityNotFoundException: no activity answers an intent.
using System;

namespace Android.Content
{
    public class ActivityNotFoundException : Java.Lang.RuntimeException
    {
        public ActivityNotFoundException() { }
        public ActivityNotFoundException(string message) : base(message) { }
    }
}
