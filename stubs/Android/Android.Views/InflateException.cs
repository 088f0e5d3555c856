// Stand-in for Android.Views.InflateException: a layout file could not be turned into views.
using System;

namespace Android.Views
{
    public class InflateException : Exception
    {
        public InflateException(string message) : base(message) { }
        public InflateException(string message, Exception inner) : base(message, inner) { }
    }
}
