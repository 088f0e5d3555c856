// Stand-in for Android.Runtime.JavaList<T> (Mono.Android): a java.util.List seen as an IList<T>.
// With no Java VM there is no Java list behind a handle: a zero handle reads as null and no list gets a handle.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
    public class JavaList<T> : Java.Lang.Object
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;
        public static IntPtr ToLocalJniHandle(IList<T> items) => IntPtr.Zero;
    }
}
