/*
 * Progress dialog for a firmware update that the back button cannot close. OnViewCreated finds the
 * progress bar, busy wheel, message and negative button. The public methods then switch between
 * the determinate bar and the busy wheel, set the message, show an error or offer a dismiss
 * button. Those methods need the view to exist, since most use the found views without a check.
 */
namespace Standalone
{
    using Android.Views;
    using Android.Widget;
    using Android.App;
    using DrateNex;

    public class UpdatingFirmwareDialog : DialogFragment
    {
        private ProgressBar _progressBar;
        private ProgressBar _busyWheel;
        private IfitTextView _progressMessage;
        private IfitTextView _negBtn;
        private IfitTextView _dismissBtn;

        /// <summary>
        /// Message resource shown at start; 0, as left by the no-argument constructor, keeps the
        /// layout's own text.
        /// </summary>
        private int _msgId;

        public UpdatingFirmwareDialog()
        {
        }

        public UpdatingFirmwareDialog(int msgId)
        {
            _msgId = msgId;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            //Cannot dismiss with pressing back.
            Cancelable = false;

            Dialog.RequestWindowFeature((int)WindowFeatures.NoTitle);
            return inflater.Inflate(Resource.Layout.dialog_updating_firmware, container, true);
        }

        public override void OnViewCreated(View view, Android.OS.Bundle savedInstanceState)
        {
            _progressBar = view.FindViewById<ProgressBar>(Resource.Id.progress_bar);
            _busyWheel = view.FindViewById<ProgressBar>(Resource.Id.busy_wheel);
            _progressMessage = view.FindViewById<IfitTextView>(Resource.Id.progress_message);
            _negBtn = view.FindViewById<IfitTextView>(Resource.Id.negative_btn);

            _negBtn.Click += (object sender, System.EventArgs e) =>
            {
                Dismiss();
            };

            if (_msgId != 0)
            {
                _progressMessage.SetText(_msgId);
            }
        }

        public void PercentComplete(int percent)
        {
            _progressBar.Progress = percent;
        }

        public void ShowProgressBar(bool show)
        {
            // Exactly one of the two indicators is visible: true shows the bar, false the wheel.
            _progressBar.Visibility = show ? ViewStates.Visible : ViewStates.Gone;
            _busyWheel.Visibility = show ? ViewStates.Gone : ViewStates.Visible;
        }

        public void SetMessage(int resid)
        {
            _progressMessage?.SetText(resid);
        }

        public void SetError(int messageResId)
        {
            SetMessage(messageResId);

            // An error hides both indicators and shows the negative button so the user can close
            // the dialog.
            _progressBar.Visibility = ViewStates.Gone;
            _busyWheel.Visibility = ViewStates.Gone;
            if (_negBtn != null)
            {
                _negBtn.Visibility = ViewStates.Visible;
            }
        }

        public void HideProgressBar()
        {
            _progressBar.Visibility = ViewStates.Gone;
            _busyWheel.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Relabels the negative button, whose click already dismisses.
        /// </summary>
        public void ShowDismissBtn()
        {
            _negBtn.SetText(Resource.String.dismiss);
            _negBtn.Visibility = ViewStates.Visible;
        }
    }
}
