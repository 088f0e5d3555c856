// Stand-in for Java.Lang.Object (Mono.Android): the base of every Java peer. There is no Java VM here:
// a handle is only a number, and GetObject finds no Java object behind one.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public class Object : IJavaObject
    {
        public Object() { }
        public Object(IntPtr handle, JniHandleOwnership transfer) { Handle = handle; }

        public IntPtr Handle { get; protected set; }
        protected virtual Type ThresholdType => GetType();
        protected virtual IntPtr ThresholdClass => IntPtr.Zero;

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => null;
        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => null;

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer) { Handle = value; }

        /// <summary>A .NET string passed where a Java object is expected becomes a Java.Lang.String.</summary>
        public static implicit operator Object(string value) => value == null ? null : new String(value);

        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }

        // Boxing conversions, as Mono.Android has them.
        public static implicit operator Object(int value) => new Integer(value);

        protected virtual void Dispose(bool disposing) { }
    }
}
