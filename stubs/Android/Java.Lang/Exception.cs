// Stand-in for Java.Lang.Exception (Mono.Android): java.lang.Exception.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public class Exception : Throwable
    {
        public Exception() { }
        public Exception(string message) : base(message) { }
        public Exception(string message, Throwable cause) : base(message, cause) { }
        public Exception(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
