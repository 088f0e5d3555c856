/*
 * Fragment shown during a console warm-up or cool-down that counts down the remaining seconds and
 * offers a button to skip that phase. The static factories pack label and button string resource
 * ids, the phase type and the total seconds into the arguments bundle, and OnViewCreated unpacks
 * them. While resumed it listens for "timeelapsed" messages and shows total minus elapsed. A click
 * on the skip button hides the count and asks the hosting AbsConsoleActivity to skip the phase.
 */
using System;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using xamarinvelrenia;

namespace DrateNex
{
    public class ConsoleWarmCoolFragment : Fragment, View.IOnClickListener
    {
        /// <summary>
        /// Argument keys: CreateFragment writes each value under one of these and OnViewCreated
        /// reads it back with the same key.
        /// </summary>
        private static readonly string EXTRA_LABEL = "ConsoleWarmCoolFragment:ExtraLabel";
        private static readonly string EXTRA_BUTTON_TEXT = "ConsoleWarmCoolFragment:ExtraButtonText";
        private static readonly string EXTRA_TYPE = "ConsoleWarmCoolFragment:ExtraType";
        private static readonly string EXTRA_TOTAL_SECONDS = "ConsoleWarmCoolFragment:ExtraTotalSeconds";
        private static readonly string STATE_SHOW_BUTTON = "WarmCoolFrag:ShowButton";

        private IfitTextView _skipButton;
        private IfitTextView _timeRemainingTextView;
        /// <summary>
        /// Cleared by the skip button; after that each time update blanks the countdown instead of
        /// showing it.
        /// </summary>
        private bool _showCount = true;
        private ProgressType _progressType;
        private int _totalSeconds;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.fragment_console_warm_cool, container, false);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            _skipButton = view.FindViewById<IfitTextView>(Resource.Id.skipButton);
            _timeRemainingTextView = view.FindViewById<IfitTextView>(Resource.Id.timeRemainingTextView);
            var labelTextView = view.FindViewById<IfitTextView>(Resource.Id.labelTextView);

            labelTextView.Text = GetString(Arguments.GetInt(EXTRA_LABEL));
            _skipButton.Text = GetString(Arguments.GetInt(EXTRA_BUTTON_TEXT));
            _skipButton.SetOnClickListener(this);
            _progressType = (ProgressType)Arguments.GetInt(EXTRA_TYPE);
            _totalSeconds = Arguments.GetInt(EXTRA_TOTAL_SECONDS);

            // Shows the full duration until the first time update arrives.
            _timeRemainingTextView.Text = UnitUtil.FormatElapsedTime(_totalSeconds);
        }
        public override void OnResume()
        {
            base.OnResume();

            // The listener is added on resume and removed on pause, so updates reach the fragment
            // only while it is in the foreground.
            MessageManager.AddListener(this, OnTimeUpdate, "timeelapsed");
        }

        public override void OnPause()
        {
            base.OnPause();

            MessageManager.RemoveListener(this, "timeelapsed");
        }

        public void OnTimeUpdate(object obj)
        {
            var timeElapsed = (ConsoleValueManager.TimeElapsedValueUpdateEvent) obj;

            // Once elapsed time passes the total, the last shown value stays, so the display never
            // goes negative. With 180 total seconds and 45 elapsed it shows 135 seconds formatted;
            // at 180 it shows zero; at 181 the update is ignored.
            if (timeElapsed.TimeElapsed > _totalSeconds)
            {
                return;
            }

            if (!_showCount)
            {
                _timeRemainingTextView.Text = " ";
                return;
            }

            _timeRemainingTextView.Text = UnitUtil.FormatElapsedTime(_totalSeconds - timeElapsed.TimeElapsed);
        }

        public static Fragment GetWarmUpFragment()
        {
            // Warm-up and cool-down lengths are read from the stored machine info when the
            // fragment is created.
            return CreateFragment(Resource.String.workout_begins_in, Resource.String.skip_warm_up, ProgressType.WarmUp, PrefHelper.MachineInfo.WarmUpTimeout);
        }

        public static Fragment GetCoolDownFragment()
        {
            return CreateFragment(Resource.String.workout_ends_in, Resource.String.skip_cool_down, ProgressType.CoolDown, PrefHelper.MachineInfo.CoolDownTimeout);
        }

        private static Fragment CreateFragment(int labelResId, int buttonTextResId, ProgressType progressType, int totalSeconds)
        {
            var warmCoolFragment = new ConsoleWarmCoolFragment();
            var bundle = new Bundle();

            bundle.PutInt(EXTRA_LABEL, labelResId);
            bundle.PutInt(EXTRA_BUTTON_TEXT, buttonTextResId);
            bundle.PutInt(EXTRA_TYPE, (int)progressType);
            bundle.PutInt(EXTRA_TOTAL_SECONDS, totalSeconds);

            warmCoolFragment.Arguments = bundle;

            return warmCoolFragment;
        }

        public void OnClick(View v)
        {
            // Set before Proceed so any later time update blanks the count.
            _showCount = false;
            Proceed();
        }

        /// <summary>
        /// The host activity must be an AbsConsoleActivity; the cast throws otherwise.
        /// </summary>
        private void Proceed()
        {
            ((AbsConsoleActivity)Activity).SkipWorkout(_progressType);
        }

        public void ShowButton()
        {
            // Can be called before OnViewCreated has found the button; the preference is saved
            // either way.
            if (_skipButton != null)
            {
                _skipButton.Visibility = ViewStates.Visible;
            }

            PrefHelper.SavePreference(STATE_SHOW_BUTTON, true, PrefHelper.ValueType.Boolean);
        }
    }
}
