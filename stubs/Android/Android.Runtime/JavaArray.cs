// Stand-in for Android.Runtime.JavaArray<T> (Mono.Android): a Java array seen as an IList<T>.
// With no Java VM there is no Java array behind a handle: a zero handle reads as null.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
    public sealed class JavaArray<T> : Java.Lang.Object
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;
    }
}
