/*
 * Fixed two-button prompt asking to update firmware, with title and message taken from string
 * resources. The negative button dismisses, while the positive button only runs
 * OnPositiveBtnClicked, if set, and leaves the dialog open. Unlike AbsAlertDialog, it is a
 * platform DialogFragment, not a support one.
 */
namespace Standalone
{
    using System;
    using Android.Views;
    using Android.Widget;
    using Android.App;

    public class UpdateFirmwareDialog : DialogFragment
    {
        /// <summary>
        /// Read at click time, so it may be assigned after the dialog is shown.
        /// </summary>
        public Action OnPositiveBtnClicked { get; set; }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            Dialog.RequestWindowFeature((int)WindowFeatures.NoTitle);

            return inflater.Inflate(Resource.Layout.dialog_alert, container, true);
        }

        public override void OnViewCreated(View view, Android.OS.Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            view.FindViewById<TextView>(Resource.Id.title).Text = GetString(Resource.String.update_firmware);
            view.FindViewById<TextView>(Resource.Id.message).Text = GetString(Resource.String.update_firmware_message);
            view.FindViewById<TextView>(Resource.Id.negative_btn).Click += (object sender, EventArgs e) =>
            {
                Dismiss();
            };

            view.FindViewById<TextView>(Resource.Id.positive_btn).Click += (object sender, EventArgs e) =>
            {
                OnPositiveBtnClicked?.Invoke();
            };
        }
    }
}
