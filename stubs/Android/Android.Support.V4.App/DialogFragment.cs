// Stands in for Android.Support.V4.App.DialogFragment (support library v4): a fragment shown in its own Dialog.
// Show adds it to a FragmentManager without a container; its view becomes the dialog's content; Dismiss removes it.
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Support.V4.App
{
    public class DialogFragment : Fragment, IDialogInterfaceOnCancelListener, IDialogInterfaceOnDismissListener
    {
        public const int StyleNormal = 0;
        public const int StyleNoTitle = 1;
        public const int StyleNoFrame = 2;
        public const int StyleNoInput = 3;

        Dialog _dialog;
        bool _dismissed;

        public DialogFragment() { }
        public DialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Dialog Dialog => _dialog;
        /// <summary>
        /// Read only when the dialog is shown; in the support library, setting it also updates a
        /// dialog that is already showing.
        /// </summary>
        public bool Cancelable { get; set; } = true;
        public bool ShowsDialog { get; set; } = true;
        public int Theme { get; private set; }

        /// <summary>
        /// The style argument is ignored, so no title, frame or input setting reaches the dialog;
        /// the support library applies it.
        /// </summary>
        public void SetStyle(int style, int theme) { Theme = theme; }

        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new Dialog(Activity, Theme);

        public void Show(FragmentManager manager, string tag)
        {
            _dismissed = false;
            manager.BeginTransaction().Add(this, tag).Commit();
        }

        public int Show(FragmentTransaction transaction, string tag)
        {
            _dismissed = false;
            return transaction.Add(this, tag).Commit();
        }

        public virtual void Dismiss()
        {
            if (_dismissed) return;
            _dismissed = true;
            FragmentManager?.BeginTransaction().Remove(this).Commit();
        }

        public void DismissAllowingStateLoss() => Dismiss();

        public virtual void OnCancel(IDialogInterface dialog) { }
        public virtual void OnDismiss(IDialogInterface dialog) { if (!_dismissed) Dismiss(); }

        // Made before the view, as the platform does, so OnCreateView may set up the dialog's window.
        internal void CreateDialog()
        {
            if (!ShowsDialog) return;
            _dialog = OnCreateDialog(null);
        }

        internal void AttachDialog()
        {
            if (_dialog == null) return;
            if (View != null) _dialog.SetContentView(View);
            _dialog.SetCancelable(Cancelable);
            var dialog = _dialog;
            dialog.CancelEvent += (sender, e) => OnCancel(dialog);
            dialog.DismissEvent += (sender, e) => OnDismiss(dialog);
            dialog.Show();
        }

        internal void DetachDialog()
        {
            var dialog = _dialog;
            _dialog = null;
            if (dialog != null && dialog.IsShowing) dialog.Dismiss();
        }
    }
}
