/*
 * Non-cancelable pause dialog that counts down from the console's pause timeout, one tick per
 * second on a System.Timers timer. The user can quit or resume the workout through the workout
 * service client. When the count reaches zero, the workout is stopped and the dialog dismissed.
 * OnAttach loads the starting seconds, OnViewCreated shows them, OnResume starts the timer and
 * OnDetach stops it.
 */
using Android.OS;
using Android.Support.V4.App;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using System.Timers;
using xamarinvelrenia;

namespace DrateNex
{
    public class EndWorkoutDialog : IfitDialogBase, View.IOnClickListener
    {
        private AbsConsoleActivity _consoleActivity;
        private IfitTextView _timerTextView;
        private System.Timers.Timer _timer;
        private int _secondsLeft;
        /// <summary>
        /// Set on the first timer tick and cleared in OnDetach; OnResume checks it before creating
        /// a timer.
        /// </summary>
        private bool _isTimerRunning = false;

        public static EndWorkoutDialog NewInstance()
        {
            var dialog = new EndWorkoutDialog();
            return dialog;
        }

        public EndWorkoutDialog()
        {
            // The base class uses this tag to find and dismiss an earlier copy before showing this
            // one.
            DefaultDialogTag = "END WORKOUT";
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.dialog_end_workout, container, false);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            Dialog.Window.RequestFeature(WindowFeatures.NoTitle);
            Cancelable = false;
            // _secondsLeft was already loaded in OnAttach, which Android calls before the view is
            // created.
            string stringTime = UnitUtil.FormatElapsedTime(_secondsLeft);
            _timerTextView = view.FindViewById<IfitTextView>(Resource.Id.timerTextView);
            _timerTextView.Text = string.Format("{0:00}", stringTime);
            view.FindViewById<IfitTextView>(Resource.Id.quitWorkoutButton).SetOnClickListener(this);
            view.FindViewById<IfitTextView>(Resource.Id.resumeWorkoutButton).SetOnClickListener(this);
            _timer = new Timer();
        }



        public void OnClick(View view)
        {
            // Clearing the pending flag stops the base Resume from showing the dialog again.
            ShouldBeShown = false;
            if (view.Id == Resource.Id.quitWorkoutButton)
            {
                // The callback only logs. If no client exists, the dialog just closes and the
                // workout state is left unchanged.
                if (AbsConnectionService.Instance.WorkoutServiceClient != null)
                    AbsConnectionService.Instance.WorkoutServiceClient.StopWorkout(() => {Logger.L("Error", "Error Stopping Workout in EndWorkoutDialog.OnClick ----> "+DebugUtil.GetCaller(5));});
            }
            else if (view.Id == Resource.Id.resumeWorkoutButton)
            {
                if (AbsConnectionService.Instance.WorkoutServiceClient != null)
                    AbsConnectionService.Instance.WorkoutServiceClient.ResumeWorkout(() => {Logger.L("Error", "Error Resuming Workout in EndWorkoutDialog.OnClick ----> "+DebugUtil.GetCaller(5));});
            }
            Dismiss();
        }

        protected override void InitFromBundle(Bundle args)
        {
        }

        public override void OnAttach(Android.App.Activity activity)
        {
            base.OnAttach(activity);
            // The activity must be both a BaseActivity and an AbsConsoleActivity, or a cast throws
            // InvalidCastException.
            this._consoleActivity = (AbsConsoleActivity)(BaseActivity)activity;

            // The countdown restarts from the configured timeout on each attach.
            _secondsLeft = PrefHelper.MachineInfo.ConsoleInfo.PauseTimeoutSeconds;
        }

        public override void OnResume()
        {
            base.OnResume();
            int width = Resources.GetDimensionPixelSize(Resource.Dimension.dialog_end_workout_width);
            int height = Resources.GetDimensionPixelSize(Resource.Dimension.dialog_end_workout_height);
            Dialog.Window.SetLayout(width, height);
            Dialog.Window.SetGravity(GravityFlags.Center);
            if (!_isTimerRunning)
            {
                _timer = new Timer();
                // Elapsed fires on a thread-pool thread, so ProgressTimerByOneSecond posts its
                // text change back to the UI thread.
                _timer.Elapsed += (sender, e) => {
                    _isTimerRunning = true;
                    ProgressTimerByOneSecond();
                };
                // One tick every 1000 ms, which is one second.
                _timer.Interval = 1*1000;
                _timer.Enabled = true;
                _timer.Start();
            }

        }

        public override void OnDetach()
        {
            if (_timer != null)
            {
                _isTimerRunning = false;
                _timer.Stop();
                // Close releases the timer's resources after stopping it.
                _timer.Close();
            }
            base.OnDetach();
        }

        private void ProgressTimerByOneSecond()
        {
            
            // Clamps at zero: a value of 1 becomes 0 and triggers the stop below, while 0 stays 0.
            _secondsLeft = _secondsLeft > 0 ? _secondsLeft - 1 : 0;
            

            string timeRemaining = UnitUtil.FormatElapsedTime(_secondsLeft);
            this.Activity.RunOnUiThread(()=>
                {
                    // The IsAdded check skips the text update when the fragment was removed before
                    // the posted action runs.
                    if (this.IsAdded)
                    {
                        _timerTextView.Text = string.Format("{0:00}", timeRemaining);
                    }
                });
            // At zero, the workout is stopped as if Quit were pressed, and the dialog is
            // dismissed.
            if (_secondsLeft == 0 )
            {
                if (AbsConnectionService.Instance.WorkoutServiceClient != null)
                    AbsConnectionService.Instance.WorkoutServiceClient.StopWorkout(() => {Logger.L("Error", "Error Stopping workout in EndWorkoutDialog.ProgressTimerByOneSecond ----> "+DebugUtil.GetCaller(5));});
                Dismiss();
            }
        }
    }
}
