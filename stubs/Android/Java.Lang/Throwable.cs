// Stand-in for Java.Lang.Throwable (Mono.Android): a Java exception, thrown and caught as a .NET exception.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public class Throwable : System.Exception, IJavaObject
    {
        /// <summary>
        /// Handle stays zero here, while Mono.Android's constructors create a Java peer with a real
        /// handle.
        /// </summary>
        public Throwable() { }
        public Throwable(string message) : base(message) { }
        public Throwable(IntPtr handle, JniHandleOwnership transfer) { Handle = handle; }

        public IntPtr Handle { get; private set; }
        protected virtual Type ThresholdType => GetType();
        protected virtual IntPtr ThresholdClass => IntPtr.Zero;

        public void PrintStackTrace() { Console.Error.WriteLine(ToString()); }

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer) { Handle = value; }

        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
        protected virtual void Dispose(bool disposing) { }
    }
}
