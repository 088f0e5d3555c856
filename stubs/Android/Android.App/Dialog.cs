// Stand-in for Android.App.Dialog (Mono.Android): a window over the current screen; Dialog.Showing lists the open
// ones for the device host.
using System.Collections.Generic;
using Android.Content;

namespace Android.App
{
    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        static readonly List<Dialog> showing = new List<Dialog>();

        public Dialog(Context context) { Context = context; }
        public Dialog(System.IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        public Context Context { get; }
        public bool IsShowing { get; private set; }

        public static IList<Dialog> Showing { get { lock (showing) return showing.ToArray(); } }

        public virtual void Show() { lock (showing) { if (!IsShowing) showing.Add(this); IsShowing = true; } }
        public virtual void Dismiss() { lock (showing) { showing.Remove(this); IsShowing = false; } }
        public virtual void Cancel() => Dismiss();
    }
}
