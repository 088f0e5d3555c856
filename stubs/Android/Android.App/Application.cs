// Stand-in for Android.App.Application: the app's process-wide context; the device makes it and calls OnCreate.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;

namespace Android.App
{
    public class Application : ContextWrapper
    {
        private static Context _context;
        internal static readonly List<IActivityLifecycleCallbacks> LifecycleCallbacks = new List<IActivityLifecycleCallbacks>();

        public Application() { _context = _context ?? this; }
        public Application(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { _context = this; }

        /// <summary>The running application (the device sets it when it makes the app).</summary>
        public static Context Context
        {
            // Read before any Application exists, this stub makes a new Application and keeps it,
            // unlike a device, where the runtime sets the application first.
            get { return _context ?? (_context = new Application()); }
            internal set { _context = value; }
        }

        public override Context ApplicationContext => _context ?? this;

        public virtual void OnCreate() { }
        public virtual void OnTerminate() { }
        public virtual void OnLowMemory() { }

        public void RegisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback)
        {
            lock (LifecycleCallbacks) LifecycleCallbacks.Add(callback);
        }

        public void UnregisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback)
        {
            lock (LifecycleCallbacks) LifecycleCallbacks.Remove(callback);
        }

        public interface IActivityLifecycleCallbacks
        {
            void OnActivityCreated(Activity activity, Bundle savedInstanceState);
            void OnActivityDestroyed(Activity activity);
            void OnActivityPaused(Activity activity);
            void OnActivityResumed(Activity activity);
            void OnActivitySaveInstanceState(Activity activity, Bundle outState);
            void OnActivityStarted(Activity activity);
            void OnActivityStopped(Activity activity);
        }
    }
}
