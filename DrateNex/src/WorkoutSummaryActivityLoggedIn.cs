/*
 * Shows the finished workout's figures in stat boxes, plus a slide-out share panel, on top of the
 * shared summary base. OnCreate reads the parceled values or empty defaults, converts distance and
 * pace for display, and blanks values it can't show; the share buttons forward to the base class's
 * HandleShare.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace DrateNex
{
    /// <summary>
    /// Landscape-only activity; GetIntent in the base class always launches this class.
    /// </summary>
    [Activity(Theme = "@style/DrateNexTheme",
        ScreenOrientation = ScreenOrientation.Landscape)]
    public class WorkoutSummaryActivityLoggedIn : WorkoutSummaryActivity
    {
        private ImageButton _shareButton;
        private ImageButton _shareGoogleButton;
        private ImageButton _shareFacebookButton;
        private ImageButton _shareTwitterButton;
        private ImageButton _shareCloseButton;

        private RelativeLayout _shareContainer;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_workout_summary);
            SetupToolbar();
            // SetupBase must follow SetContentView, because it looks up the finish button in this
            // layout.
            SetupBase();

            WorkoutSummaryValues values = null;
            if (Intent != null)
            {
                values = (WorkoutSummaryValues)Intent.GetParcelableExtra(WorkoutSummaryActivity.ExtraWorkoutSummaryValues);
            }
            // Missing values show as zeros instead of failing.
            if (values == null)
            {
                //default to empty values
                values = new WorkoutSummaryValues();
            }

            StatInfoBox timeInfoBox = FindViewById<StatInfoBox>(Resource.Id.timeStatInfoBox);
            StatInfoBox paceInfoBox = FindViewById<StatInfoBox>(Resource.Id.paceStatInfoBox);
            StatInfoBox inclineInfoBox = FindViewById<StatInfoBox>(Resource.Id.inclineStatInfoBox);
            StatInfoBox distanceInfoBox = FindViewById<StatInfoBox>(Resource.Id.distanceStatInfoBox);
            StatInfoBox caloriesInfoBox = FindViewById<StatInfoBox>(Resource.Id.caloriesStatInfoBox);
            StatInfoBox hrInfoBox = FindViewById<StatInfoBox>(Resource.Id.heartrateStatInfoBox);

            bool isMetric = PrefHelper.IsMetric;

            if (isMetric)
            {
                distanceInfoBox.SetLabel(Resource.String.kilometers);
            }

            timeInfoBox.SetValue(values.SecondsElapsed);

            inclineInfoBox.SetValue(values.AvgIncline);

            // Distance is stored in meters and converted to the user's distance unit.
            distanceInfoBox.SetValue(UnitUtil.Ensure(DistanceUnit.M,
                UnitUtil.GetDistanceUnit(isMetric), values.Distance));

            caloriesInfoBox.SetValue(values.Calories);

            // Pace is read as whole seconds. Example: 450 is shown with the minutes label. 4500 is
            // at least an hour, so the label switches to hours and the value becomes 4500 / 60 =
            // 75. Anything over 7200 or below 0 is blanked.
            long paceSeconds = (long)values.Pace;

            // empty values if hours are 2+, or negative
            if (paceSeconds > 2 * 3600 || paceSeconds < 0)
            {
                paceInfoBox.SetBlankValue();
            }
            else
            {
                if (paceSeconds >= 3600)
                {
                    //We cannot Modulus seconds down to minutes so convert to minute per mile or kilometer
                    paceInfoBox.SetLabel(isMetric ? Resource.String.hours_per_kilometer :
                        Resource.String.hours_per_mile);
                    paceSeconds = paceSeconds / 60;
                }
                else
                {
                    paceInfoBox.SetLabel(isMetric ? Resource.String.minutes_per_kilometer_dratenex :
                        Resource.String.minutes_per_mile_dratenex);
                }

                paceInfoBox.SetValue(paceSeconds);
            }

            // Values within 1e-05 of zero are blanked rather than shown as 0.
            var avgHeartRate = values.AvgHeartRate;

            // 0 is considered invalid
            if (System.Math.Abs(avgHeartRate) < 1e-05)
            {
                hrInfoBox.SetBlankValue();
            }
            else
            {
                hrInfoBox.SetValue(avgHeartRate);
            }

            IsShown = true;
            // Only workout type 4, as passed through GetIntent, opens the max heart rate dialog.
            if(Intent.GetIntExtra(ExtraWorkoutType, 0) == 4)
            {
                MaxHeartRateDialog.NewInstance(values.MaxHeartRate).Show(this);
            }

            _shareContainer = FindViewById<RelativeLayout>(Resource.Id.shareContainer);
            _shareButton = FindViewById<ImageButton>(Resource.Id.shareButton);
            _shareFacebookButton = FindViewById<ImageButton>(Resource.Id.shareFacebookButton);
            _shareGoogleButton = FindViewById<ImageButton>(Resource.Id.shareGoogleButton);
            _shareTwitterButton = FindViewById<ImageButton>(Resource.Id.shareTwitterButton);
            _shareCloseButton = FindViewById<ImageButton>(Resource.Id.closeButton);
        }

        /// <summary>
        /// Handlers are attached on resume and detached in OnPause, so each click fires its handler
        /// once however often the activity resumes.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();

            _shareButton.Click += ShareClick;
            _shareCloseButton.Click += CloseClick;

            _shareFacebookButton.Click += FacebookClick;
            _shareGoogleButton.Click += GoogleClick;
            _shareTwitterButton.Click += TwitterClick;
        }

        protected override void OnPause()
        {
            base.OnPause();

            _shareButton.Click -= ShareClick;
            _shareCloseButton.Click -= CloseClick;

            _shareFacebookButton.Click -= FacebookClick;
            _shareGoogleButton.Click -= GoogleClick;
            _shareTwitterButton.Click -= TwitterClick;
        }

        /// <summary>
        /// Opening the panel hides the share button; CloseClick reverses both.
        /// </summary>
        private void ShareClick(object sender, System.EventArgs e)
        {
            if (_shareContainer.Visibility == ViewStates.Gone)
            {
                _shareContainer.Visibility = ViewStates.Visible;
                _shareButton.Visibility = ViewStates.Gone;
            }
        }

        private void CloseClick(object sender, System.EventArgs e)
        {
            if (_shareContainer.Visibility == ViewStates.Visible)
            {
                _shareContainer.Visibility = ViewStates.Gone;
                _shareButton.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// Each network button goes through HandleShare, which checks the network, the workout
        /// length and the upload state first.
        /// </summary>
        private void FacebookClick(object sender, System.EventArgs e)
        {
            HandleShare(WorkoutSummaryActivity.ShareType.Facebook);
        }

        private void GoogleClick(object sender, System.EventArgs e)
        {
            HandleShare(WorkoutSummaryActivity.ShareType.Google);
        }

        private void TwitterClick(object sender, System.EventArgs e)
        {
            HandleShare(WorkoutSummaryActivity.ShareType.Twitter);
        }
    }
}
