// Stand-in for Android.Runtime.JavaDictionary<K,V> (Mono.Android): a java.util.Map seen as an IDictionary<K,V>.
// With no Java VM there is no Java map behind a handle: a zero handle reads as null and no map gets a handle.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
    public class JavaDictionary<K, V> : Java.Lang.Object
    {
        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;
        public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary) => IntPtr.Zero;
    }
}
