// Stand-in for Java.Lang.NullPointerException (Mono.Android): java.lang.NullPointerException.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public class NullPointerException : RuntimeException
    {
        public NullPointerException() { }
        public NullPointerException(string message) : base(message) { }
        public NullPointerException(string message, Throwable cause) : base(message, cause) { }
        public NullPointerException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
