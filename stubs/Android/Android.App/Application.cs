// Stand-in for Android.App.Application (Mono.Android): the app object. The one the host makes (through the
// (IntPtr, JniHandleOwnership) constructor) becomes Application.Context; until then a plain one stands in.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
    public class Application : ContextWrapper
    {
        static Context context;
        static readonly object gate = new object();

        public Application() { Register(this); }
        protected Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { Register(this); }

        static void Register(Application app) { lock (gate) { if (context == null || context.GetType() == typeof(Application)) context = app; } }

        public static Context Context { get { lock (gate) return context ?? (context = new Application()); } }

        public virtual void OnCreate() { }
        public virtual void OnTerminate() { }
    }
}
