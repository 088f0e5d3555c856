/*
 * Base for two-button alert dialogs whose text comes from subclasses. OnCreateView inflates the
 * shared alert layout without a title bar. OnViewCreated then fills the title and message from
 * GetTitle and GetMessage and wires the buttons. The negative button dismisses, while the positive
 * button only runs OnPositiveBtnClicked, if set, and leaves the dialog open.
 */
namespace Standalone
{
    using System;
    using Android.App;
    using Android.OS;
    using Android.Views;
    using Android.Widget;
    // A support dialog fragment: FirmwareUpdateActivity shows it through SupportFragmentManager.
    using DialogFragment = Android.Support.V4.App.DialogFragment;

    public abstract class AbsAlertDialog : DialogFragment
    {
        /// <summary>
        /// Read when the positive button is clicked, so it may be set any time before that.
        /// </summary>
        public Action OnPositiveBtnClicked { get; set; }

        public abstract string GetTitle();

        public abstract string GetMessage();

        public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
 	    {
            Dialog.RequestWindowFeature((int) WindowFeatures.NoTitle);

            return inflater.Inflate(Resource.Layout.dialog_alert, container, true);
        }

        public override void OnViewCreated (View view, Bundle savedInstanceState)
        {
            view.FindViewById<TextView>(Resource.Id.title).Text = GetTitle();
            view.FindViewById<TextView>(Resource.Id.message).Text = GetMessage();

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
