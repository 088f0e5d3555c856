// Stand-in for Java.Lang.StringBuilder (Mono.Android): java.lang.StringBuilder, as a bound call returns it.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/StringBuilder", DoNotGenerateAcw = true)]
    public sealed class StringBuilder : Object
    {
        public StringBuilder() { }
        internal StringBuilder(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
