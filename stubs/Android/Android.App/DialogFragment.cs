// Stand-in for Android.App.DialogFragment: a fragment shown in its own dialog window over the activity.
using System;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.App
{
    public class DialogFragment : Fragment, IDialogInterfaceOnDismissListener, IDialogInterfaceOnCancelListener
    {
        public const int StyleNormal = 0;
        public const int StyleNoTitle = 1;
        public const int StyleNoFrame = 2;
        public const int StyleNoInput = 3;

        private bool _cancelable = true;

        public DialogFragment() { }
        public DialogFragment(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        public Dialog Dialog { get; private set; }
        public bool ShowsDialog { get; set; } = true;
        public int Theme { get; private set; }
        public bool Cancelable
        {
            get { return _cancelable; }
            set { _cancelable = value; if (Dialog != null) Dialog.SetCancelable(value); }
        }

        /// <summary>
        /// Only the theme is kept and the style is dropped in this stub, unlike Android, which also
        /// applies the style, such as no title or no frame.
        /// </summary>
        public void SetStyle(DialogFragmentStyle style, int theme) { Theme = theme; }
        public void SetStyle(int style, int theme) { Theme = theme; }

        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new Dialog(Activity, Theme);

        public virtual void Show(FragmentManager manager, string tag)
        {
            manager.BeginTransaction().Add(this, tag).Commit();
        }

        public virtual int Show(FragmentTransaction transaction, string tag)
        {
            transaction.Add(this, tag);
            return transaction.Commit();
        }

        public virtual void Dismiss()
        {
            var manager = FragmentManager;
            // Removes the fragment at once in this stub, unlike Android, which commits a remove
            // transaction or pops the back stack entry that added it.
            if (manager != null && IsAdded) manager.RemoveFragment(this);
        }

        public virtual void DismissAllowingStateLoss() => Dismiss();

        public virtual void OnDismiss(IDialogInterface dialog) { }
        public virtual void OnCancel(IDialogInterface dialog) { }

        internal override View PerformCreateView(LayoutInflater inflater, ViewGroup container)
        {
            if (!ShowsDialog) return base.PerformCreateView(inflater, container);
            Dialog = OnCreateDialog(null);
            Dialog.SetCancelable(_cancelable);
            Dialog.OwnerFragment = this;
            var view = OnCreateView(LayoutInflater.From(Activity), null, null);
            if (view != null) Dialog.SetContentView(view);
            View = view;
            return view;
        }

        internal override void PerformViewReady()
        {
            if (ShowsDialog && Dialog != null) Dialog.Show();
        }

        internal override void PerformDestroyViewExtra()
        {
            var dialog = Dialog;
            if (dialog != null && dialog.IsShowing)
            {
                dialog.OwnerFragment = null;
                dialog.Dismiss();
                OnDismiss(dialog);
            }
            Dialog = null;
        }

        /// <summary>Called by the dialog when it is dismissed or cancelled by itself (back, outside touch).</summary>
        internal void DialogClosed(Dialog dialog, bool cancelled)
        {
            if (cancelled) OnCancel(dialog);
            OnDismiss(dialog);
            Dialog = null;
            if (IsAdded) FragmentManager?.RemoveFragment(this);
        }
    }
}
