/*
 * Shows a two-button dialog asking the user to update firmware. The positive button hands control
 * to whatever action the owner assigned, and the negative button closes the dialog. Its text can
 * later switch to a "not the latest version" outcome that hides the positive button. If that
 * switch is asked for while the fragment is not added, it is recorded and replayed from OnAttach.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using static Android.Widget.RelativeLayout;

namespace Standalone
{
    public class NewFirmwareRequiredDialog : DialogFragment
    {
        private TextView _title;
        private TextView _message;
        private TextView _posBtn;
        private TextView _negBtn;
        private bool _hasBeenDelayed = false;

        /// <summary>
        /// Invoked from the positive button. The dialog stays open, so the owner decides when to
        /// dismiss it.
        /// </summary>
        public Action OnPositiveBtnClicked { get; set; }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Must run before the content is inflated, so the window shows no title bar above the
            // layout's own title view.
            Dialog.RequestWindowFeature((int)WindowFeatures.NoTitle);
            return inflater.Inflate(Resource.Layout.dialog_firmware_required, container, true);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            _title = view.FindViewById<TextView>(Resource.Id.title_tv);
            _title.Text = GetString(Resource.String.dialog_new_firmware_available_title);
            _message = view.FindViewById<TextView>(Resource.Id.message_tv);
            _message.Text = GetString(Resource.String.dialog_new_firmware_available_message);

            _negBtn = view.FindViewById<TextView>(Resource.Id.negative_btn);
            _negBtn.Click += delegate { Dismiss(); };

            _posBtn = view.FindViewById<TextView>(Resource.Id.positive_btn);
            _posBtn.Click += (sender, e) =>
            {
                OnPositiveBtnClicked?.Invoke();
            };        
        }

        public void UpdateTextToNegativeOutcome()
        {
            // The views cannot be updated while the fragment is not added, so the change is only
            // flagged here for OnAttach to repeat.
            if (!IsAdded)
            {
                _hasBeenDelayed = true;
                return;
            }
            _title.Text = GetString(Resource.String.dialog_firmware_not_latest_version_title);
            _message.Text = GetString(Resource.String.dialog_firmware_not_latest_version_message);
            _posBtn.Visibility = ViewStates.Gone;

            // With the positive button gone, the negative one is centered. The cast requires its
            // parent to be a RelativeLayout.
            var param = (LayoutParams)_negBtn.LayoutParameters;
            param.AddRule(LayoutRules.CenterInParent);
            _negBtn.LayoutParameters = param;
        }

        #region FragmentLifecycle

        public override void OnAttach(Android.App.Activity activity)
        {
            base.OnAttach(activity);

            if (_hasBeenDelayed)
            {
                _hasBeenDelayed = false;
                UpdateTextToNegativeOutcome();
            }
        }

        #endregion
    }
}
