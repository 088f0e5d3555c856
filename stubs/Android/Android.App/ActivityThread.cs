// Stand-in for the platform's ActivityThread/activity manager: the running app's activity back stack and open dialogs.
// The device program starts the app through it; Context.StartActivity and Activity.Finish end up here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.OS;

namespace Android.App
{
    public static class ActivityThread
    {
        private static readonly List<Activity> _stack = new List<Activity>();
        private static readonly List<Dialog> _dialogs = new List<Dialog>();

        /// <summary>The app's assembly, where intents are resolved to activities.</summary>
        public static Assembly AppAssembly { get; set; }

        /// <summary>Written to for each activity start, finish and unresolved intent.</summary>
        public static Action<string> Log = s => Console.Error.WriteLine(s);

        public static Activity Top { get { lock (_stack) return _stack.LastOrDefault(); } }
        public static IList<Activity> Activities { get { lock (_stack) return _stack.ToList(); } }
        public static IList<Dialog> Dialogs { get { lock (_dialogs) return _dialogs.ToList(); } }

        internal static void DialogShown(Dialog d) { lock (_dialogs) { _dialogs.Remove(d); _dialogs.Add(d); } }
        internal static void DialogClosed(Dialog d) { lock (_dialogs) _dialogs.Remove(d); }

        internal static Intent StickyBroadcast(IntentFilter filter) => null;

        /// <summary>Makes the application object and calls its OnCreate.</summary>
        public static Application CreateApplication(Type type)
        {
            Application app;
            if (type == null)
            {
                app = new Application();
            }
            else
            {
                var ctor = type.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(IntPtr), typeof(Android.Runtime.JniHandleOwnership) }, null);
                app = (Application)(ctor != null ? ctor.Invoke(new object[] { IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer }) : Activator.CreateInstance(type));
            }
            Application.Context = app;
            app.OnCreate();
            return app;
        }

        /// <summary>Finds the activity an intent names: its class, or an [IntentFilter] action (and mime type) of the app.</summary>
        public static Type Resolve(Intent intent)
        {
            if (intent.Component != null) return intent.Component;
            if (intent.Action == null || AppAssembly == null) return null;
            foreach (var t in SafeTypes(AppAssembly).Where(t => typeof(Activity).IsAssignableFrom(t)))
            {
                foreach (IntentFilterAttribute f in t.GetCustomAttributes(typeof(IntentFilterAttribute), false))
                {
                    if (f.Actions != null && f.Actions.Contains(intent.Action)) return t;
                }
            }
            return null;
        }

        public static Type[] SafeTypes(Assembly a)
        {
            try { return a.GetTypes(); }
            catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); }
        }

        /// <summary>Starts the activity on the main looper: the one on top pauses, the new one is created, started and
        /// resumed, then the old one stops (or is destroyed when a flag or its launch mode says so).</summary>
        public static void StartActivity(Context from, Intent intent, int requestCode)
        {
            var type = Resolve(intent);
            if (type == null && intent.Data != null && (intent.Action == Intent.ActionView || intent.Action == Intent.ActionSendto || intent.Action == Intent.ActionChooser))
            {
                // Another app (a browser, the store, mail) would open this; the device only notes it.
                Log("Open " + intent.Action + " " + intent.Data);
                return;
            }
            if (type == null)
            {
                Log("No activity found to handle " + intent);
                throw new ActivityNotFoundException("No Activity found to handle " + intent);
            }
            var caller = from as Activity;
            var copy = new Intent(intent) { Component = type };
            new Handler(Looper.MainLooper).Post(() => Launch(type, copy, caller, requestCode));
        }

        private static void Launch(Type type, Intent intent, Activity caller, int requestCode)
        {
            var attr = type.GetCustomAttribute<ActivityAttribute>();
            var launchMode = attr?.LaunchMode ?? Android.Content.PM.LaunchMode.Multiple;
            var previous = Top;

            if ((intent.Flags & ActivityFlags.ClearTask) != 0)
            {
                foreach (var a in Activities) Destroy(a, true);
                previous = null;
            }
            else if ((intent.Flags & ActivityFlags.ClearTop) != 0 || launchMode == Android.Content.PM.LaunchMode.SingleTask ||
                     ((intent.Flags & ActivityFlags.SingleTop) != 0 || launchMode == Android.Content.PM.LaunchMode.SingleTop) && previous?.GetType() == type)
            {
                var existing = Activities.LastOrDefault(a => a.GetType() == type && !a.IsFinishing);
                if (existing != null)
                {
                    foreach (var above in Activities.SkipWhile(a => a != existing).Skip(1).Reverse()) Destroy(above, true);
                    existing.Intent = intent;
                    existing.PerformNewIntent(intent);
                    if (!existing.IsResumed) Resume(existing, true);
                    return;
                }
            }

            if (previous != null && previous.IsResumed) Pause(previous);

            var activity = (Activity)Activator.CreateInstance(type);
            activity.Intent = intent;
            activity.Caller = caller;
            activity.RequestCode = requestCode;
            lock (_stack) _stack.Add(activity);
            Log("Start " + type.FullName);
            try
            {
                activity.PerformCreate(null);
                ForEachCallback(c => c.OnActivityCreated(activity, null));
                if (activity.IsFinishing) { Destroy(activity, false); ResumeTop(); return; }
                activity.PerformStart();
                ForEachCallback(c => c.OnActivityStarted(activity));
                Resume(activity, false);
            }
            finally
            {
                if (previous != null && _stack.Contains(previous) && previous != Top)
                {
                    previous.PerformStop();
                    ForEachCallback(c => c.OnActivityStopped(previous));
                    if (attr?.NoHistory == true || previous.IsFinishing) Destroy(previous, false);
                }
            }
        }

        private static void Resume(Activity a, bool restart)
        {
            if (restart)
            {
                a.PerformRestart();
                a.PerformStart();
                ForEachCallback(c => c.OnActivityStarted(a));
            }
            a.PerformResume();
            ForEachCallback(c => c.OnActivityResumed(a));
        }

        private static void Pause(Activity a)
        {
            a.PerformPause();
            ForEachCallback(c => c.OnActivityPaused(a));
        }

        private static void Destroy(Activity a, bool stop)
        {
            if (a.IsDestroyed) return;
            a.IsFinishing = true;
            if (a.IsResumed) Pause(a);
            if (stop) { a.PerformStop(); ForEachCallback(c => c.OnActivityStopped(a)); }
            lock (_dialogs) _dialogs.RemoveAll(d => d.Context == a);
            lock (_stack) _stack.Remove(a);
            a.PerformDestroy();
            ForEachCallback(c => c.OnActivityDestroyed(a));
            Log("Destroy " + a.GetType().FullName);
        }

        /// <summary>Finishes the activity on the main looper: it pauses and leaves the back stack at once (the one below
        /// comes back and gets its result); as on the platform, its stop and destroy follow a little later, once the
        /// next screen is up.</summary>
        public static void Finish(Activity activity)
        {
            if (activity.IsFinishing) return;
            activity.IsFinishing = true;
            new Handler(Looper.MainLooper).Post(() =>
            {
                bool wasTop = activity == Top;
                if (!_stack.Contains(activity)) return;
                if (activity.IsResumed) Pause(activity);
                lock (_stack) _stack.Remove(activity);
                if (activity.Caller != null && activity.RequestCode >= 0 && _stack.Contains(activity.Caller))
                    activity.Caller.PerformActivityResult(activity.RequestCode, activity.ResultCode, activity.ResultData);
                if (wasTop) ResumeTop();
                new Handler(Looper.MainLooper).PostDelayed(() => Destroy(activity, true), FinishedDestroyDelayMillis);
            });
        }

        /// <summary>How long a finished activity waits for its stop and destroy.</summary>
        public static int FinishedDestroyDelayMillis = 500;

        private static void ResumeTop()
        {
            var top = Top;
            if (top != null && !top.IsResumed) Resume(top, true);
        }

        /// <summary>The back key: the top dialog is cancelled, else the top activity handles it.</summary>
        public static void Back()
        {
            var dialog = Dialogs.LastOrDefault(d => d.OwnerActivity == null || d.OwnerActivity == Top);
            if (dialog != null) { dialog.OnBackPressed(); return; }
            Top?.OnBackPressed();
        }

        /// <summary>Pauses, stops and destroys every activity (the app closes).</summary>
        public static void FinishAll()
        {
            foreach (var a in Activities.AsEnumerable().Reverse()) Destroy(a, true);
        }

        private static void ForEachCallback(Action<Application.IActivityLifecycleCallbacks> call)
        {
            Application.IActivityLifecycleCallbacks[] callbacks;
            lock (Application.LifecycleCallbacks) callbacks = Application.LifecycleCallbacks.ToArray();
            foreach (var c in callbacks) call(c);
        }
    }
}
