// Stand-in for Java.Lang.IllegalArgumentException (Mono.Android): java.lang.IllegalArgumentException.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException() { }
        public IllegalArgumentException(string message) : base(message) { }
        public IllegalArgumentException(string message, Throwable cause) : base(message, cause) { }
        public IllegalArgumentException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
