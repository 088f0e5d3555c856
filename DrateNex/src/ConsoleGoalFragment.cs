/*
 * Shows progress toward one workout goal: an info view or two, plus a progress bar. CreateFragment
 * packs the goal type and target value into Arguments. OnViewCreated reads them back and waits for
 * the first pre-draw, where it chooses value types, labels and a progress-bar helper for the goal
 * type and then initialises the bar. Between OnResume and OnPause it listens to MessageManager
 * topics. Each handler casts its payload and shows the value only when it matches the goal type,
 * while workout progress events move the bar.
 */
using System;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using xamarinvelrenia;

namespace DrateNex
{
	public class ConsoleGoalFragment : Android.Support.V4.App.Fragment
	{
		/// <summary>
		/// Distance helper whose unit label comes from the supplied delegate. The label is looked
		/// up through GetString each time it is asked for, not fixed when the helper is built.
		/// </summary>
		private class ProgressBarHelper : DistanceProgressBarHelper {
			private readonly Func<string> _getUnit;

			public ProgressBarHelper(Func<string> getUnit, IfitProgressBar bar) : base(bar) {
				_getUnit = getUnit;
			}

			/// <summary>
			/// Reads PrefHelper.IsMetric on every call and passes the value, together with
			/// DistanceUnit.M and the matching preferred unit, to UnitUtil.Ensure.
			/// </summary>
			protected override double GetDistanceFromMeters(double targetValue) {
				return UnitUtil.Ensure(
					DistanceUnit.M,
					UnitUtil.GetDistanceUnit(PrefHelper.IsMetric),
					targetValue
				);
			}

			protected override String GetAbbreviatedDistanceUnit() {
				return _getUnit();
			}
		}

		private GoalInfoView _goalInfoView1;
		private GoalInfoView _goalInfoView2;
		private IfitProgressBar _progressBar;
		private IfitProgressBarUpdater _progressBarUpdater;

		/// <summary>
		/// Goal code taken from Arguments. The switch comments mark 0 as calories, 1 as time, 2 as
		/// distance and 3 as speed, and every update handler filters on it.
		/// </summary>
		private int _goalType;

		private const string EXTRA_GOAL_TYPE = "ConsoleGoalFragment:ExtraGoalType";
		private const string EXTRA_TARGET_VALUE = "ConsoleGoalFragment:ExtraTargetValue";

		/// <summary>
		/// The values travel in the Arguments bundle, so they are still there when the framework
		/// recreates the fragment.
		/// </summary>
		public static ConsoleGoalFragment CreateFragment(int goalType, double targetValue)
		{
			ConsoleGoalFragment fragment = new ConsoleGoalFragment();
			Bundle bundle = new Bundle();
			bundle.PutInt(EXTRA_GOAL_TYPE, goalType);
			bundle.PutDouble(EXTRA_TARGET_VALUE, targetValue);
			fragment.Arguments = bundle;
			return fragment;
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			return inflater.Inflate(Resource.Layout.fragment_console_goal, container, false);
		}

		public override void OnViewCreated(View view, Bundle savedInstanceState)
		{
			_goalInfoView1 = view.FindViewById<GoalInfoView>(Resource.Id.firstGoalInfoView);
			_goalInfoView2 = view.FindViewById<GoalInfoView>(Resource.Id.secondGoalInfoView);
			View separatorView = view.FindViewById(Resource.Id.goalInfoSeparator);
			_progressBar = view.FindViewById<IfitProgressBar>(Resource.Id.progressBar);

			_goalType = Arguments.GetInt(EXTRA_GOAL_TYPE);
			double targetValue = Arguments.GetDouble(EXTRA_TARGET_VALUE);

			// The handler is declared as null first so the lambda can refer to itself and
			// unsubscribe. The setup runs once, on the first pre-draw after the view is created.
			EventHandler<ViewTreeObserver.PreDrawEventArgs> handler = null;
			handler = (o, e) => {
			switch (_goalType)
			{
				case 0: //calories
					{
						_goalInfoView1.SetValueType(GoalInfoType.Calories);
						_progressBarUpdater = new CalorieProgressBarHelper(_progressBar);
					}
					break;
				// Distance and speed both use the local ProgressBarHelper, so the bar is labelled
				// km or mi from the preference each time the label is read.
				case 2: //distance
					{
						_goalInfoView1.SetValueType(GoalInfoType.Distance);
						if (PrefHelper.IsMetric)
						{
							// Only the metric case replaces the label; otherwise the layout's
							// default label stays.
							_goalInfoView1.SetLabel(Resource.String.kilometers);
						}
						_progressBarUpdater = new ProgressBarHelper(
							() => GetString(PrefHelper.IsMetric ? Resource.String.km : Resource.String.mi),
							_progressBar
						);
					}
					break;
				case 3: //speed
					{
						// Speed goals show the second info view and the separator: average pace on
						// the first view and current pace on the second.
						_goalInfoView2.Visibility = ViewStates.Visible;
						separatorView.Visibility = ViewStates.Visible;
						_goalInfoView1.SetValueType(GoalInfoType.AvgPace);
						_goalInfoView2.SetValueType(GoalInfoType.Pace);
						if (PrefHelper.IsMetric)
						{
							_goalInfoView1.SetLabel(Resource.String.minutes_per_kilometer_dratenex);
							_goalInfoView2.SetLabel(Resource.String.minutes_per_kilometer_dratenex);
						}
						_progressBarUpdater = new ProgressBarHelper(
							() => GetString(PrefHelper.IsMetric ? Resource.String.km : Resource.String.mi),
							_progressBar
						);
					}
					break;
				case 1: //time
					{
						_goalInfoView1.SetValueType(GoalInfoType.Time);
						_progressBarUpdater = new TimeProgressBarHelper(_progressBar);
					}
					break;
			}
			// The bar gets the target from Arguments and whichever helper the switch picked.
			_progressBar.Init(targetValue, _progressBarUpdater);
			// Removing the handler here keeps the configuration from running again on later draws.
			view.ViewTreeObserver.PreDraw -= handler;
			};
			view.ViewTreeObserver.PreDraw += handler;
		}

		public override void OnResume()
		{
			base.OnResume();
			// Listeners exist only while the fragment is resumed; OnPause removes each one by the
			// same topic name.
			MessageManager.AddListener(this, OnPaceUpdate, "speed");
			MessageManager.AddListener(this, OnAvgPaceUpdate, "avgspeed");
			MessageManager.AddListener(this, OnTimeUpdate, "timeelapsed");
			MessageManager.AddListener(this, OnDistanceUpdate, "distance");
			MessageManager.AddListener(this, OnCaloriesUpdate, "calories");
			MessageManager.AddListener(this, OnProgressUpdate, "progress");
		}

		public override void OnPause()
		{
			base.OnPause();
			MessageManager.RemoveListener(this, "speed");
			MessageManager.RemoveListener(this, "avgspeed");
			MessageManager.RemoveListener(this, "timeelapsed");
			MessageManager.RemoveListener(this, "distance");
			MessageManager.RemoveListener(this, "calories");
			MessageManager.RemoveListener(this, "progress");
		}

		public void OnPaceUpdate(object obj)
		{
			// The payload must be a SpeedValueUpdateEvent; the cast runs before the goal-type
			// check.
			var speedEvent = (ConsoleValueManager.SpeedValueUpdateEvent)obj;
			if (_goalType != 3)
			{
				return;
			}
			_goalInfoView2.SetValue(speedEvent.Pace);
		}

		public void OnAvgPaceUpdate(object obj)
		{
			var avgEvent = (ConsoleValueManager.AvgSpeedValueUpdateEvent)obj;
			if (_goalType != 3)
			{
				return;
			}
			_goalInfoView1.SetValue(avgEvent.AvgPace);
		}

		public void OnTimeUpdate(object obj)
		{
			var timeEvent = (ConsoleValueManager.TimeElapsedValueUpdateEvent)obj;
			if (_goalType == 1)
			{
				_goalInfoView1.SetValue(timeEvent.TimeElapsed);
			}
		}

		public void OnDistanceUpdate(object obj)
		{
			var distanceEvent = (ConsoleValueManager.DistanceValueUpdateEvent)obj;
			if (_goalType != 2)
			{
				return;
			}
			// The distance arrives in meters and is converted the same way as in
			// ProgressBarHelper, so the number on screen and the bar use one unit.
			_goalInfoView1.SetValue(
				UnitUtil.Ensure(
					DistanceUnit.M,
					UnitUtil.GetDistanceUnit(PrefHelper.IsMetric),
					distanceEvent.Distance
				)
			);
		}

		public void OnCaloriesUpdate(object obj)
		{
			var caloriesBurnedEvent = (ConsoleValueManager.CaloriesBurnedValueUpdateEvent)obj;
			if (_goalType != 0)
			{
				return;
			}
			_goalInfoView1.SetValue(caloriesBurnedEvent.CaloriesBurned);
		}

		public void OnProgressUpdate(object obj)
		{
			var progressEvent = (ConsoleValueManager.ProgressValueUpdateEvent)obj;
			// Only Workout-phase progress moves the bar, and the value is multiplied by 100 first,
			// so 0.25 becomes 25.
			if (progressEvent.Type == ProgressType.Workout)
			{
				_progressBar.UpdateProgress(progressEvent.Progress * 100);
			}
		}
	}
}
