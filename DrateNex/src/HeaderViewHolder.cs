/*
 * Drives the workout header: three FlipperContainer views plus a left and a right label/value
 * pair. The constructor finds the views, subscribes the flippers to the value manager, registers
 * MessageManager listeners and sets the labels from the machine's incline and resistance
 * abilities. Speed, incline and resistance messages fill the left or right slot according to those
 * abilities. A pulse reading adds a Pulse item to the center flipper, and the flipper is reset
 * once five seconds pass without one. UpdateFlippers swaps each flipper's item set per workout
 * phase and console type, and ten quick taps on the left value send a debug-enabled message.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Text.Format;
using Android.Views;
using Android.Widget;
using Java.Lang;
using xamarinvelrenia;
using DranoVo;
using Math = System.Math;
using Object = Java.Lang.Object;
using String = System.String;
using View = Android.Views.View;

namespace DrateNex
{
	/**
	  * Connect this to MessageManager messages so that we can keep the content of the
	  * view updated.
	  */
	public class HeaderViewHolder : Java.Lang.Object, View.IOnClickListener
	{
		/// <summary>
		/// Taps needed inside the time window to turn on debug info.
		/// </summary>
		private const int DEBUG_CLICKS_FOR_SECRET = 10;
		/// <summary>
		/// Window length in whole seconds, counted from the first tap of the current run.
		/// </summary>
		private const int DEBUG_MAX_SECONDS_TO_CLICK = 10;
		private const int SecondsToBeShown = 5;

		private FlipperContainer mLeftFlipper;
		private FlipperContainer mCenterFlipper;
		private FlipperContainer mRightFlipper;

		private IfitTextView mRightLabel;
		private IfitTextView mRightValue;

		private IfitTextView mLeftLabel;
		private IfitTextView mLeftValue;

		private WorkoutConfigType mWorkoutConfigType;

		/// <summary>
		/// True while the center flipper holds the Pulse item. ResetCenterFlipper and
		/// UpdateFlippers clear it.
		/// </summary>
		private bool mIsHeartRateFlipperSetup;

		/// <summary>
		/// Current workout phase. UpdateFlippers does nothing when it is asked to switch to this
		/// same phase.
		/// </summary>
		private ProgressType mProgressType;

		private Java.Util.Date mDebugClickFirstDate;
		private int mDebugClickCount;
		private bool mIsDebugSecretEnabled;

		//
		//app code for console
		//

		//setup our flippers and keep all the pieces we need in one place here in one place
		private Activity _activity;

		/// <summary>
		/// Snapshot of the unit preference that OnResume compares against to detect a change.
		/// </summary>
		private bool _isMetric = PrefHelper.IsMetric;
		/// <summary>
		/// Both abilities stay false when MachineInfo or its ConsoleInfo is null; speed then goes
		/// to the right slot on the first speed update.
		/// </summary>
		private bool _hasIncline;
		private bool _hasResistance;

		public HeaderViewHolder(Activity a, ConsoleValueManager valueManager, WorkoutConfigType configType)
		{
			_activity = a;
			mWorkoutConfigType = configType;
			mLeftFlipper = (FlipperContainer)a.FindViewById(Resource.Id.left_statistic);
			mRightFlipper = (FlipperContainer)a.FindViewById(Resource.Id.right_statistic);
			mCenterFlipper = (FlipperContainer)a.FindViewById(Resource.Id.center_statistic);

			mRightLabel = (IfitTextView)a.FindViewById(Resource.Id.speedLabelTextView);
			mRightValue = (IfitTextView)a.FindViewById(Resource.Id.speedValueTextView);

			mLeftLabel = (IfitTextView)a.FindViewById(Resource.Id.inclineLabelTextView);
			mLeftValue = (IfitTextView)a.FindViewById(Resource.Id.inclineValueTextView);
			// Only the left value view listens for clicks, and its taps feed SecretDebugClick.
			mLeftValue.SetOnClickListener(this);

			// All three flippers receive value updates from the value manager passed in, not from
			// MessageManager.
			valueManager.AddFlipperListener(mLeftFlipper.OnValueUpdated);
			valueManager.AddFlipperListener(mRightFlipper.OnValueUpdated);
			valueManager.AddFlipperListener(mCenterFlipper.OnValueUpdated);

			// Listeners are active from construction onward; the owner has to call Unregister to
			// stop them.
			Register();

			if (PrefHelper.MachineInfo != null && PrefHelper.MachineInfo.ConsoleInfo != null)
			{
				_hasResistance = PrefHelper.MachineInfo.ConsoleInfo.CanSetResistance;
				_hasIncline = PrefHelper.MachineInfo.ConsoleInfo.CanSetIncline;

				// Slot layout: with both abilities, incline is on the left and resistance on the
				// right. With resistance only, speed is on the left and resistance on the right.
				// With incline only, incline is on the left and speed on the right.
				if (_hasResistance && _hasIncline)
				{
					//show both
					mLeftLabel.Text = GetString(Resource.String.incline_label);
					mRightLabel.Text = GetString(Resource.String.resistance_label);
				}
				else
					if (_hasResistance)
				{
					//show resistance and speed
					mLeftLabel.Text = string.Format(GetString(Resource.String.workout_speed_formatted),
							GetString(PrefHelper.IsMetric ? Resource.String.workout_speed_unit_kph : Resource.String.workout_speed_unit_mph));
					mRightLabel.Text = GetString(Resource.String.resistance_label);
				}
				else
					if (_hasIncline)
				{
					//show incline and speed
					mRightLabel.Text = string.Format(GetString(Resource.String.workout_speed_formatted),
							GetString(PrefHelper.IsMetric ? Resource.String.workout_speed_unit_kph : Resource.String.workout_speed_unit_mph));
					mLeftLabel.Text = GetString(Resource.String.incline_label);
				}
			}
		}

		public void OnClick(View view)
		{
			if (view.Id == Resource.Id.inclineValueTextView)
			{
				SecretDebugClick();
			}
		}

		//this could overwrite what units the user has configured. That is why we have the
		//underlying isMetric boolean.
		public void OnResume(bool overrideValue)
		{
			// Flipper labels are rebuilt only when the preference changed since the last check or
			// the caller forces it; UpdateFlippers always forces it.
			if (_isMetric != PrefHelper.IsMetric || overrideValue)
			{
				_isMetric = PrefHelper.IsMetric;

				mLeftFlipper.UpdateLabels(_isMetric);
				mRightFlipper.UpdateLabels(_isMetric);
				mCenterFlipper.UpdateLabels(_isMetric);
			}
		}

		private void SecretDebugClick()
		{
			//cancel if already enabled
			if (mIsDebugSecretEnabled)
			{
				return;
			}

			if (mDebugClickCount == 0)
			{
				mDebugClickFirstDate = new Java.Util.Date();
			}

			// Whole seconds since the run's first tap. A tap 11 s in gives 11 > 10, so the count
			// restarts and that tap becomes the first of a new run. A tap 10.9 s in gives 10 and
			// still counts.
			if (((new Java.Util.Date()).Time - mDebugClickFirstDate.Time) / 1000 > DEBUG_MAX_SECONDS_TO_CLICK)
			{
				mDebugClickCount = 0;
				mDebugClickFirstDate = new Java.Util.Date();
			}

			mDebugClickCount++;

			// The tenth tap inside the window shows a toast and sends "debugenabled" once; the
			// flag then makes every later tap return at once.
			if (mDebugClickCount >= DEBUG_CLICKS_FOR_SECRET)
			{
				Toast.MakeText(_activity, "Debug info now enabled", ToastLength.Short).Show();
				mDebugClickCount = 0;
				mIsDebugSecretEnabled = true;

				MessageManager.SendMessage("debugenabled", new ConsoleValueManager.DebugEnabledEvent());
			}
		}

		public void Register()
		{
			// These topic names must match the ones Unregister removes.
			MessageManager.AddListener(this, OnSpeedUpdate, "speed");
			MessageManager.AddListener(this, OnInclineUpdate, "incline");
			MessageManager.AddListener(this, OnResistanceUpdate, "resistance");
			MessageManager.AddListener(this, OnHeartRateUpdate, "heartrate");
			MessageManager.AddListener(this, OnValuesWereUpdated, "valueswereupdated");

		}

		public void Unregister()
		{
			MessageManager.RemoveListener(this, "speed");
			MessageManager.RemoveListener(this, "incline");
			MessageManager.RemoveListener(this, "resistance");
			MessageManager.RemoveListener(this, "heartrate");
			MessageManager.RemoveListener(this, "valueswereupdated");
		}

		private String GetString(int resId)
		{
			return _activity.GetString(resId);
		}

		public void OnSpeedUpdate(object obj)
		{
			var speedEvent = (ConsoleValueManager.SpeedValueUpdateEvent)obj;

			//if both incline & resistance isn't present, show the speed on the right
			if (!_hasResistance)
			{
				mRightLabel.Text = string.Format(GetString(Resource.String.workout_speed_formatted),
						GetString(speedEvent.IsMetric ? Resource.String.workout_speed_unit_kph : Resource.String.workout_speed_unit_mph));

				// One decimal plus a trailing space, using UnitUtil.UsFormat; 6.27 becomes "6.3 ".
				mRightValue.Text = string.Format(UnitUtil.UsFormat, "{0:0.0} ", speedEvent.Speed);
			}
				//the other option is that resistance is present, but incline isn't, so show on the left
			else
				if (!_hasIncline)
			{
				mLeftLabel.Text = string.Format(GetString(Resource.String.workout_speed_formatted),
						GetString(speedEvent.IsMetric ? Resource.String.workout_speed_unit_kph : Resource.String.workout_speed_unit_mph));

				mLeftValue.Text = string.Format(UnitUtil.UsFormat, "{0:0.0} ", speedEvent.Speed);
			}
		}

		public void OnInclineUpdate(object obj)
		{
			var incEvent = (ConsoleValueManager.InclineValueUpdateEvent)obj;

			if (!_hasIncline)
			{
				return;
			}

			mLeftLabel.Text = GetString(Resource.String.incline_label);

			mLeftValue.Text = string.Format(UnitUtil.UsFormat, "{0:0.0} ", incEvent.Incline);
		}

		public void OnResistanceUpdate(object obj)
		{
			var resEvent = (ConsoleValueManager.ResistanceValueUpdateEvent)obj;

			if (!_hasResistance)
			{
				return;
			}

			mRightLabel.Text = GetString(Resource.String.resistance_label);
			// Math.Round rounds halves to even by default, so 2.5 shows "2 " and 3.5 shows "4 ".
			mRightValue.Text = string.Format("{0:0} ", (int)Math.Round(resEvent.Resistance));
		}

		public void OnHeartRateUpdate(object obj)
		{
			int rateValue = ((ConsoleValueManager.HeartRateValueUpdateEvent)obj).HeartRate;

			// Readings above 30 count as a live pulse. A reading of 30 or less resets the center
			// flipper, but only if the Pulse item was added.
			if (rateValue > 30)
			{
				OnHeartRateConnected();
			}
			else if (mIsHeartRateFlipperSetup)
			{
				ResetCenterFlipper();
			}
		}

		private long mTimeOfLastBpm;

		public void OnHeartRateConnected()
		{
			// Tick time of the latest valid reading; OnValuesWereUpdated uses it for the timeout.
			mTimeOfLastBpm = DateTime.Now.Ticks;

			if (!mIsHeartRateFlipperSetup)
			{
				// The Pulse item is added and shown only on the first valid reading; later
				// readings just refresh the timestamp.
				mCenterFlipper.AddItem(FlipperValueType.Pulse);
				mCenterFlipper.AnimateTo(FlipperValueType.Pulse);
			}

			mIsHeartRateFlipperSetup = true;
		}

		public void ResetCenterFlipper()
		{
			// Expects PrefHelper.MachineInfo and its ConsoleInfo to be set. Aerobic machines use
			// the beefcake arrays.
			bool isAerobic = ConsoleTypeHelper.IsAerobic(PrefHelper.MachineInfo.ConsoleInfo.MachineType);
			int warmupFlipperRes = isAerobic ? Resource.Array.warmcool_vals_flipper_2_beefcake
					: Resource.Array.warmcool_vals_flipper_2;
			int workoutFlipperRes = isAerobic ? Resource.Array.workout_vals_flipper_2_beefcake
					: Resource.Array.workout_vals_flipper_2;

			// The workout array is used during the Workout phase, and the warm-up/cool-down array
			// in every other phase.
			mCenterFlipper.ResetItems(
					_activity.Resources.GetIntArray(mProgressType == ProgressType.Workout ? workoutFlipperRes
							: warmupFlipperRes));

			mIsHeartRateFlipperSetup = false;
			// A zero timestamp turns off the timeout check in OnValuesWereUpdated.
			mTimeOfLastBpm = 0;
		}

		public void OnValuesWereUpdated(object obj)
		{
			//we only care if we ever had measured a bpm
			if (mTimeOfLastBpm == 0)
			{
				return;
			}

			//wait for a while?
			if (DateTime.Now.Ticks - mTimeOfLastBpm < 50000000)
			{
				return;
			}

			//reset
			ResetCenterFlipper();
		}


		private String _workoutType;

		//some workout types can have a target. When they do, update the flipper items to match.
		public void SetWorkoutType(String targetType)
		{
			// The target is stored so that entering the Workout phase later can still add its
			// item. If the phase is already Workout, the item is added now.
			_workoutType = targetType;
			if (mProgressType == ProgressType.Workout)
			{
				AddTargetLeftToFlippers();
			}
		}

		private void AddTargetLeftToFlippers()
		{
			// A "meters" target adds DistanceLeft to the right flipper and a "seconds" target adds
			// TimeLeft to the left one; any other value adds nothing.
			if ("meters".Equals(_workoutType))
			{
				mRightFlipper.AddItem(FlipperValueType.DistanceLeft);
			}
			else if ("seconds".Equals(_workoutType))
			{
				mLeftFlipper.AddItem(FlipperValueType.TimeLeft);
			}
		}

		private bool mHasAddedChatHeadFlipper;

		public void UpdateFlippers(ProgressType progressType)
		{
			if (mProgressType == progressType)
			{
				return;
			}

			// The console type comes from the connection service's ConsoleInfo, not from
			// PrefHelper.
			ConsoleType consoleType = AbsConnectionService.Instance.ConsoleInfo.MachineType;
			mProgressType = progressType;
			switch (progressType)
			{
				case ProgressType.WarmUp:
					// Warm-up changes only the center flipper, and only for the two beefcake
					// console types; the left and right flippers keep their items.
					if (consoleType == ConsoleType.BEEFCAKE_COMM_FTMS_TABLET || (consoleType == ConsoleType.BEEFCAKE_COMM))
					{
						mCenterFlipper.ResetItems(
							_activity.Resources.GetIntArray(Resource.Array.warmcool_vals_flipper_2_beefcake));
					}
					break;
				case ProgressType.Workout:
					mLeftFlipper.ResetItems(
						_activity.Resources.GetIntArray(Resource.Array.workout_vals_flipper_1));
					// Tablet FTMS beefcake gets the bike set on the right, plain beefcake gets
					// workout_vals_flipper_3, and any other console changes only the left and
					// center flippers.
					if (consoleType == ConsoleType.BEEFCAKE_COMM_FTMS_TABLET)
					{
						mCenterFlipper.ResetItems(
							_activity.Resources.GetIntArray(Resource.Array.workout_vals_flipper_2_beefcake));
						mRightFlipper.ResetItems(
							_activity.Resources.GetIntArray(Resource.Array.workout_vals_flipper_3_bike));
					}
					else
					if (consoleType == ConsoleType.BEEFCAKE_COMM)
					{
						mCenterFlipper.ResetItems(
							_activity.Resources.GetIntArray(Resource.Array.workout_vals_flipper_2_beefcake));
						mRightFlipper.ResetItems(
							_activity.Resources.GetIntArray(Resource.Array.workout_vals_flipper_3));
					}
					else
					{
						mCenterFlipper.ResetItems(
							_activity.Resources.GetIntArray(Resource.Array.workout_vals_flipper_2));
					}
					// For workouts that are not Program, the target item is added on the first
					// switch into Workout, and this branch adds it at most once per holder.
					if (mWorkoutConfigType != WorkoutConfigType.Program &&
							!mHasAddedChatHeadFlipper)
					{
						//this is for the "calorie" or "distance" when you don't have a program
						mHasAddedChatHeadFlipper = true;
						AddTargetLeftToFlippers();
					}
					break;
				case ProgressType.CoolDown:
					mLeftFlipper.ResetItems(
						_activity.Resources.GetIntArray(Resource.Array.warmcool_vals_flipper_1));
					mRightFlipper.ResetItems(
						_activity.Resources.GetIntArray(Resource.Array.warmcool_vals_flipper_3));
					// Cool-down picks the center set through IsAerobic rather than by listing
					// console types.
					if (ConsoleTypeHelper.IsAerobic(consoleType))
					{
						mCenterFlipper.ResetItems(
								_activity.Resources.GetIntArray(Resource.Array.warmcool_vals_flipper_2_beefcake));
					}
					else
					{
						mCenterFlipper.ResetItems(
							_activity.Resources.GetIntArray(Resource.Array.warmcool_vals_flipper_2));
					}
					break;
			}
			// ResetItems may have replaced the Pulse item, so the flag is cleared; mTimeOfLastBpm
			// is left as is. OnResume(true) then relabels the flippers in the current units.
			mIsHeartRateFlipperSetup = false;
			OnResume(true);
		}
	}
}
