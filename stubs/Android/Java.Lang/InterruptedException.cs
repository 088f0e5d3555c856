// Stand-in for Java.Lang.InterruptedException (Mono.Android): java.lang.InterruptedException.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public class InterruptedException : Exception
    {
        public InterruptedException() { }
        public InterruptedException(string message) : base(message) { }
        public InterruptedException(string message, Throwable cause) : base(message, cause) { }
        public InterruptedException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
