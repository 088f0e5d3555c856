// Stand-in for Android.App.Activity: one screen; the device (ActivityThread) drives its lifecycle and back stack.
using System;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.App
{
    public class Activity : ContextWrapper
    {
        private FragmentManager _fragmentManager;
        internal readonly System.Collections.Generic.List<FragmentManager> FragmentManagers = new System.Collections.Generic.List<FragmentManager>();
        private Window _window;
        private Intent _intent;

        public Activity() { }
        public Activity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        public Intent Intent { get { return _intent; } set { _intent = value; } }
        public bool IsFinishing { get; internal set; }
        public bool IsDestroyed { get; internal set; }
        public bool IsChangingConfigurations { get; internal set; }
        internal bool IsResumed { get; set; }
        internal int RequestCode { get; set; } = -1;
        internal Activity Caller { get; set; }
        internal Result ResultCode { get; set; } = Result.Canceled;
        internal Intent ResultData { get; set; }

        public Application Application => Application.Context as Application;
        public virtual string Title { get; set; }
        public void SetTitle(int resId) { Title = Resources.GetString(resId); }

        public virtual FragmentManager FragmentManager => _fragmentManager ?? (_fragmentManager = new FragmentManager(this));
        public virtual LayoutInflater LayoutInflater => LayoutInflater.From(this);
        public virtual Window Window => _window ?? (_window = new Window(this));
        public virtual IWindowManager WindowManager => Window.WindowManager;
        public virtual View CurrentFocus => Window.DecorView.FindFocus();

        public virtual void SetContentView(int layoutResId)
        {
            SetContentView(LayoutInflater.Inflate(layoutResId, null));
        }

        public virtual void SetContentView(View view)
        {
            Window.SetContentView(view);
        }

        public virtual void AddContentView(View view, ViewGroup.LayoutParams lp) => Window.AddContentView(view, lp);

        private ActionBar _actionBar;
        /// <summary>The platform action bar; none when the activity's theme has no title bar, as with the app's themes.</summary>
        public virtual ActionBar ActionBar => _actionBar;

        /// <summary>Sends the intent of the sender as StartActivityForResult would.</summary>
        public void StartIntentSenderForResult(IntentSender intent, int requestCode, Intent fillInIntent, ActivityFlags flagsMask, ActivityFlags flagsValues, int extraFlags)
        {
            // Here fillInIntent, both flag sets and extraFlags are ignored; Android merges
            // fillInIntent into the sender's intent before starting it.
            StartActivityForResult(intent.Intent, requestCode);
        }

        public View FindViewById(int id) => Window.FindViewById(id);
        public T FindViewById<T>(int id) where T : View => Window.FindViewById(id) as T;

        /// <summary>
        /// Always true here; Android throws once content has been added and otherwise reports
        /// whether the feature is supported.
        /// </summary>
        public bool RequestWindowFeature(WindowFeatures feature) => true;

        public void RunOnUiThread(Action action)
        {
            if (Looper.MainLooper.IsCurrentThread) action();
            else new Handler(Looper.MainLooper).Post(action);
        }

        public void RunOnUiThread(Java.Lang.IRunnable runnable) => RunOnUiThread(runnable.Run);

        public override void StartActivity(Intent intent) => ActivityThread.StartActivity(this, intent, -1);

        public virtual void StartActivityForResult(Intent intent, int requestCode) => ActivityThread.StartActivity(this, intent, requestCode);
        public void StartActivityForResult(Type type, int requestCode) => StartActivityForResult(new Intent(this, type), requestCode);

        public void SetResult(Result resultCode) { ResultCode = resultCode; }
        public void SetResult(Result resultCode, Intent data) { ResultCode = resultCode; ResultData = data; }

        public virtual void Finish() => ActivityThread.Finish(this);

        public virtual void OnBackPressed()
        {
            foreach (var manager in FragmentManagers.ToArray())
            {
                if (manager.PopBackStackImmediate()) return;
            }
            Finish();
        }


        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnPostCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnRestart() { }
        protected virtual void OnResume() { }
        protected virtual void OnPostResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnStop() { }
        protected virtual void OnDestroy() { }
        protected virtual void OnNewIntent(Intent intent) { }
        protected virtual void OnSaveInstanceState(Bundle outState) { }
        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }
        public virtual void OnAttachedToWindow() { }
        public virtual void OnWindowFocusChanged(bool hasFocus) { }

        internal void PerformCreate(Bundle state) { OnCreate(state); OnPostCreate(state); }
        internal void PerformStart() => OnStart();
        internal void PerformRestart() => OnRestart();
        internal void PerformResume() { OnResume(); OnPostResume(); IsResumed = true; foreach (var m in FragmentManagers.ToArray()) m.DispatchResume(); }
        internal void PerformPause() { IsResumed = false; foreach (var m in FragmentManagers.ToArray()) m.DispatchPause(); OnPause(); }
        internal void PerformStop() => OnStop();
        internal void PerformDestroy() { foreach (var m in FragmentManagers.ToArray()) m.DispatchDestroy(); OnDestroy(); IsDestroyed = true; }
        internal void PerformNewIntent(Intent intent) => OnNewIntent(intent);
        internal void PerformActivityResult(int requestCode, Result resultCode, Intent data) => OnActivityResult(requestCode, resultCode, data);
    }
}
