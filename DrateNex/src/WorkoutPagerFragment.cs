/*
 * Pager for the main workout screen, whose pages come from a console configuration built from the
 * stored workout config JSON. While resumed it listens for heart-rate and debug messages. It adds
 * a heart-rate page once a positive heart rate arrives.
 */
using Android.OS;
using System.Collections.Generic;
using Android.Support.V4.App;

namespace DrateNex
{
    public class WorkoutPagerFragment : AbsConsolePagerFragment
    {
        private BaseConsoleConfiguration _config;
        private bool IsHeartFragmentAdded = false;

        protected override void SetupArgs(Bundle arguments)
        {
            // The model is read from PrefHelper.WorkoutConfig, not from the bundle passed in.
            var model = ConsoleIntentHelper.GetWorkoutModelFromJson(PrefHelper.WorkoutConfig);
            _config = ConsoleIntentHelper.GetConfig(model);
        }

        protected override List<Fragment> GetFragments()
        {
            
            // Relies on SetupArgs having set _config first.
            return _config.WorkoutFragments;
        }

        public static WorkoutPagerFragment NewInstance(WorkoutModel model)
        {
            var fragment = new WorkoutPagerFragment();
            var bundle = new Bundle();
            bundle.PutParcelable("ConsoleActivity:ExtraConfiguration", model);
            fragment.Arguments = bundle;
            return fragment;
        }

        public override void OnResume()
        {
            base.OnResume();
            // Listeners added here are removed in OnPause under the same keys, so messages arrive
            // only while resumed.
            xamarinvelrenia.MessageManager.AddListener(this, OnHeartRateUpdate, "heartrate");
            xamarinvelrenia.MessageManager.AddListener(this, OnDebugEnabled, "debugenabled");
        }

        public override void OnPause()
        {
            base.OnPause();
            xamarinvelrenia.MessageManager.RemoveListener(this, "heartrate");
            xamarinvelrenia.MessageManager.RemoveListener(this, "debugenabled");
        }

        public void OnHeartRateUpdate(object obj)
        {
            var e = (ConsoleValueManager.HeartRateValueUpdateEvent)obj;
            // The flag makes this a one-time add; heart rates of 0 or below are ignored.
            if (!IsHeartFragmentAdded && e.HeartRate > 0)
            {
                base.AddHeartRateFragment(_config.Model);
                IsHeartFragmentAdded = true;
            }
        }

        public void OnDebugEnabled(object obj)
        {
            // No flag guards this, so each debugenabled message calls AddDebugFragment.
            base.AddDebugFragment();
        }
    }
}
