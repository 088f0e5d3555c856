// Stand-in for Android.Content.ContextWrapper: a context that hands its calls on to a base context.
using System;

namespace Android.Content
{
    public class ContextWrapper : Context
    {
        public ContextWrapper() { }
        public ContextWrapper(Context baseContext) { BaseContext = baseContext; }
        public ContextWrapper(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        public Context BaseContext { get; protected set; }
    }
}
