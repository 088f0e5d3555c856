/*
 * Configurable two-button confirmation dialog. Callers set the title, message and button texts
 * before the view is created, since OnViewCreated copies them into the views once. NewInstance
 * supplies the callbacks. Each button reports its click to Callbacks, when present, and then
 * dismisses, so the dialog never stays open after a choice.
 */
namespace Standalone
{
    using Android.Views;
    using Android.Widget;
    using DrateNex;
    using Android.Support.V4.App;

    public class FenrevioDialogFragment : DialogFragment 
    {
        /// <summary>
        /// Left null when the fragment is built without NewInstance; both click handlers then just
        /// dismiss.
        /// </summary>
        protected IIfitDialogCallbacks Callbacks;

        public IfitTextView NegButton { get; set; }

        public IfitTextView PosButton { get; set; }

        public string TitleText { get; set; }

        public string MessageText { get; set; }

        public string PositiveButtonText { get; set; }

        public string NegativeButtonText { get; set; }

        public static FenrevioDialogFragment NewInstance(IIfitDialogCallbacks callbacks)
        {
            return new FenrevioDialogFragment()
            {
                Callbacks = callbacks
            };
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            Dialog.RequestWindowFeature((int)WindowFeatures.NoTitle);
            return inflater.Inflate(Resource.Layout.dialog_delete_user, container, true);
        }

        public override void OnViewCreated(View view, Android.OS.Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            var title = view.FindViewById<IfitTextView>(Resource.Id.title);
            // Title and message views are optional in the layout, but both buttons must exist,
            // since their texts are set without a check.
            if (title != null)
            {
                title.Text = TitleText;
            }

            var message = view.FindViewById<IfitTextView>(Resource.Id.message);
            if (message != null)
            {
                message.Text = MessageText;
            }

            // Public so callers can reach the buttons once the view is created; they are null
            // before then.
            NegButton = view.FindViewById<IfitTextView>(Resource.Id.negative_btn);
            NegButton.Text = NegativeButtonText;
            NegButton.Click += (sender1, e1) =>
            {
                if (Callbacks != null)
                {
                    Callbacks.NegativeButtonClick();
                }
                Dismiss();
            };

            PosButton = view.FindViewById<IfitTextView>(Resource.Id.positive_btn);
            PosButton.Text = PositiveButtonText;
            PosButton.Click += (sender2, e2) =>
            {
                if (Callbacks != null)
                {
                    Callbacks.PositiveButtonClick();
                }
                Dismiss();
            };
        }
    }
}
