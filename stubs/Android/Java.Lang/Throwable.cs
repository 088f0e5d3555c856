// Stand-in for Java.Lang.Throwable (Mono.Android): the base of Java exceptions, a managed exception here.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public class Throwable : System.Exception, IJavaObject
    {
        public Throwable() { }
        public Throwable(string message) : base(message) { }
        public Throwable(string message, System.Exception inner) : base(message, inner) { }

        public IntPtr Handle => IntPtr.Zero;
        public void Dispose() { }
    }
}
