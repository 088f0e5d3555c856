/*
 * Non-cancelable dialog that shows a localized title followed by the maximum heart rate, with the
 * number enlarged by a size span, plus a close button. The value travels in the argument bundle.
 * NewInstance stores it, the base OnViewCreated calls InitFromBundle to read it, and only then is
 * the text built.
 */
using Android.OS;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using Android.Util;
using Android.Support.V4.App;


namespace DrateNex
{
    public class MaxHeartRateDialog : IfitDialogBase, View.IOnClickListener
    {
        const string EXTRA_MAX_BPM = "max_bpm";
        public static string TAG = "MaxHeartRateDialog";
        int _maxBpm;

        public static MaxHeartRateDialog NewInstance(int maxBpm)
        {
            var dialog = new MaxHeartRateDialog();
            var args = new Bundle();
            args.PutInt(EXTRA_MAX_BPM, maxBpm);
            dialog.Arguments = args;
            return dialog;
        }

        public MaxHeartRateDialog()
        {
            DefaultDialogTag = TAG;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.dialog_max_heart_rate, container, false);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            // The base call must come first, because it fills _maxBpm through InitFromBundle;
            // without it the dialog would show 0.
            base.OnViewCreated(view, savedInstanceState);
            var heartRateTitle = GetString(Resource.String.max_heart_rate);
            var heartRateValue = _maxBpm.ToString();
            var sb = new SpannableStringBuilder(heartRateTitle);
            sb.Append(heartRateValue);
            const int start = 0;
            int end = start + heartRateTitle.Length;
            // The span runs from the end of the title to the end of the text. For a 16-character
            // title and "185", it covers characters 16 to 19, so only the digits are enlarged.
            sb.SetSpan(new AbsoluteSizeSpan(Resources.GetDimensionPixelSize(Resource.Dimension.max_heart_rate_dialog_value_textSize)), heartRateTitle.Length, end + heartRateValue.Length, Android.Text.SpanTypes.ExclusiveExclusive);
            view.FindViewById<TextView>(Resource.Id.heartRateTextView).TextFormatted = sb;
            view.FindViewById(Resource.Id.closeButton).SetOnClickListener(this);
            Cancelable = false;
            Dialog.Window.RequestFeature(WindowFeatures.NoTitle);
        }


        public void OnClick(View view)
        {
            if (view.Id == Resource.Id.closeButton)
            {
                Dismiss();
            }
        }

        protected override void InitFromBundle(Bundle args)
        {
            // GetInt returns 0 when the key is missing.
            _maxBpm = args.GetInt(EXTRA_MAX_BPM);
        }
    }
}
