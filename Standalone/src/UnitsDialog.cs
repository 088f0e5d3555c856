/*
 * Lets the user pick metric or standard units in a dialog. The current preference is checked on
 * resume, and tapping a row stores the choice, notifies the optional listener and dismisses the
 * dialog.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using DrateNex;

namespace Standalone
{
    public class UnitsDialog : DialogFragment
    {
        private ImageView _metricCheck;
        private ImageView _standardCheck;

        public IUnitDialogListener Callbacks { get; set; }

        public interface IUnitDialogListener
        {
            void UnitsChanged(bool isMetric);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            Dialog.RequestWindowFeature(1); //No Title
            return (inflater.Inflate(Resource.Layout.standalone_dialog_units, container, attachToRoot: true));
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            _metricCheck = view.FindViewById<ImageView>(Resource.Id.metric_check);
            _standardCheck = view.FindViewById<ImageView>(Resource.Id.standard_check);
            view.FindViewById<RelativeLayout>(Resource.Id.metric).Click += (sender, e) => UnitsSelected(true);
            view.FindViewById<RelativeLayout>(Resource.Id.standard).Click += (sender, e) => UnitsSelected(false);
        }

        public override void OnResume()
        {
            base.OnResume();
            // The checkmark follows the stored preference each time the dialog resumes.
            DisplayCheckmark(PrefHelper.IsMetric);
        }

        /// <summary>
        /// Only makes the matching checkmark visible; the other icon keeps whatever visibility the
        /// layout gave it.
        /// </summary>
        private void DisplayCheckmark(bool isMetric)
        {
            (isMetric ? _metricCheck : _standardCheck).Visibility = ViewStates.Visible;
        }

        /// <summary>
        /// The preference is written before the listener runs, so a listener reading
        /// PrefHelper.IsMetric sees the new value; with no listener set, the choice is still saved.
        /// </summary>
        private void UnitsSelected(bool isMetric)
        {
            PrefHelper.IsMetric = isMetric;
            if (Callbacks != null)
            {
                Callbacks.UnitsChanged(isMetric);
            }
            Dismiss();
        }
    }
}
