// Stand-in for Android.App.Activity (Mono.Android): a screen. The device host drives its lifecycle.
using System;
using Android.Content;
using Android.OS;

namespace Android.App
{
    public class Activity : ContextWrapper
    {
        public Activity() : base(Application.Context) { }
        protected Activity(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public bool IsFinishing { get; protected set; }

        public virtual void Finish() { IsFinishing = true; }

        /// <summary>Runs at once on the main thread, else posts to the main looper.</summary>
        public void RunOnUiThread(Action action)
        {
            if (MainLooper.IsCurrentThread) action();
            else new Handler(MainLooper).Post(action);
        }
    }
}
