// Stands in for Android.OS.Binder (Mono.Android): a local IBinder (a service in the same process).
using System;
using Android.Runtime;

namespace Android.OS
{
    public class Binder : Java.Lang.Object, IBinder
    {
        public Binder() { }
        protected Binder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
