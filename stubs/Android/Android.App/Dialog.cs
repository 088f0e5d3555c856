// Stand-in for Android.App.Dialog: a small window over the activity; the device lists the open ones on its screen.
using System;
using Android.Content;
using Android.Views;

namespace Android.App
{
    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        private Window _window;
        private bool _cancelable = true;
        internal DialogFragment OwnerFragment;

        public Dialog(Context context) : this(context, 0) { }
        /// <summary>
        /// The theme resource id is ignored in this stub, unlike Android, which builds the dialog's
        /// window with that theme.
        /// </summary>
        public Dialog(Context context, int themeResId) { Context = context; }
        public Dialog(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        public Context Context { get; private set; }
        public bool IsShowing { get; private set; }
        public static System.Collections.Generic.IList<Dialog> Showing => ActivityThread.Dialogs;
        public Window Window => _window ?? (_window = new Window(Context));
        public string Title { get; private set; }
        internal Activity OwnerActivity => Context as Activity;

        public event EventHandler DismissEvent;
        public event EventHandler CancelEvent;
        public event EventHandler ShowEvent;

        public virtual void SetContentView(int layoutResId) => SetContentView(LayoutInflater.From(Context).Inflate(layoutResId, null));
        public virtual void SetContentView(View view) => Window.SetContentView(view);
        public View FindViewById(int id) => Window.FindViewById(id);
        public T FindViewById<T>(int id) where T : View => Window.FindViewById(id) as T;

        /// <summary>
        /// Both overloads ignore the feature and return true in this stub, unlike Android, which
        /// applies it to the window and reports whether it could.
        /// </summary>
        public bool RequestWindowFeature(int featureId) => true;
        public bool RequestWindowFeature(WindowFeatures feature) => true;
        public void SetCancelable(bool flag) { _cancelable = flag; }
        /// <summary>
        /// Does nothing in this stub, unlike Android, where a touch outside the window then cancels
        /// the dialog.
        /// </summary>
        public void SetCanceledOnTouchOutside(bool cancel) { }
        public virtual void SetTitle(string title) { Title = title; }
        public virtual void SetTitle(int resId) { Title = Context.Resources.GetString(resId); }

        protected virtual void OnCreate(Android.OS.Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnStop() { }

        private bool _created;

        public virtual void Show()
        {
            if (IsShowing) return;
            if (!_created) { _created = true; OnCreate(null); }
            IsShowing = true;
            ActivityThread.DialogShown(this);
            OnStart();
            ShowEvent?.Invoke(this, EventArgs.Empty);
        }

        public virtual void Hide()
        {
            IsShowing = false;
            ActivityThread.DialogClosed(this);
        }

        public virtual void Dismiss()
        {
            if (!IsShowing) return;
            IsShowing = false;
            ActivityThread.DialogClosed(this);
            OnStop();
            DismissEvent?.Invoke(this, EventArgs.Empty);
            OwnerFragment?.DialogClosed(this, false);
            OwnerFragment = null;
        }

        public virtual void Cancel()
        {
            if (!IsShowing) return;
            CancelEvent?.Invoke(this, EventArgs.Empty);
            var owner = OwnerFragment;
            OwnerFragment = null;
            IsShowing = false;
            ActivityThread.DialogClosed(this);
            OnStop();
            DismissEvent?.Invoke(this, EventArgs.Empty);
            owner?.DialogClosed(this, true);
        }

        public virtual void OnBackPressed()
        {
            if (_cancelable) Cancel();
        }
    }
}
