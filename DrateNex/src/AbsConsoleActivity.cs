/*
 * Runs the on-screen console for one workout. OnCreate builds the workout, the value manager, the
 * header and the dialogs from the launching intent, a saved bundle or saved prefs, and then
 * registers the activity as a workout client. The workout service calls back through the
 * IWorkoutClient methods, which post to the UI thread, switch the pager fragment between warm up,
 * workout and cool down, and feed live values to the ConsoleValueManager. _playbackState holds the
 * last phase reported and drives the back, quit and dialog behaviour, while _pagerState records
 * which fragment is showing, so the pager is replaced only on a real change. A stopped workout is
 * logged when allowed and hands off to the summary screen.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Text;
using Android.Views;
using Android.Widget;
using DranoVo;
using xamarinvelrenia;

namespace DrateNex
{
    /// <summary>
    /// Abs Console activity; where all consoles should derive.
    /// This class encapsulates all of the setup required to run a
    /// workout, as each view is divided per Console type.
    /// </summary>
    public abstract class AbsConsoleActivity : BaseActivity, IWorkoutClient, IMachineInfoClient
    {
        const string APP_ID = "YOUR_APP_ID";
        #region Constants

        /// <summary>
        /// The key progress.
        /// </summary>
        private const string STATE_KEY_PROGRESS = "SavedInstanceState:KeyProgressType";

        /// <summary>
        /// The key mode.
        /// </summary>
        private const string STATE_KEY_MODE = "SavedInstanceState:KeyConsoleState";

        /// <summary>
        /// Holds the WorkoutStatusModel serialized to JSON, so the live values survive a recreate
        /// of the activity.
        /// </summary>
        private const string STATE_KEY_STATUS_MODEL = "SavedInstanceState:KeyWorkoutStatusModel";

        const string TAG = "ConsoleActivity";

        /// <summary>
        /// Broadcast action that finishes the demo activity
        /// </summary>
        const string FINISH_DEMO_ACTIVITY = "finish_demo_activity";

        const bool IS_SAFETY_KEY_IN = true;

        /// <summary>
        /// The last heart rate monitor address reported, attached to every later bpm debug message;
        /// it is empty until an address arrives.
        /// </summary>
        private string _heartRateMacAddress = string.Empty;

        #endregion Constants

        #region Members

        /// <summary>
        /// Built from the workout model in OnCreate. Its Model is written to the saved state and
        /// supplies the WorkoutId for activity logs.
        /// </summary>
        private BaseConsoleConfiguration _config;
        private Wpl _workout;

        /// <summary>
        /// The phase last reported by the workout service. OnBackPressed, QuitWorkoutClicked,
        /// OnResume and the resume button controllers all branch on it, and OnValuesReceived acts
        /// on State values only while it is still Unknown.
        /// </summary>
        private Equipment.ConsoleState _playbackState;
        /// <summary>
        /// The phase of the fragment currently in the container. It is kept apart from
        /// _playbackState so that SetupViewPager can skip replacing a fragment that already
        /// matches.
        /// </summary>
        private Equipment.ConsoleState _pagerState;

        /// <summary>
        /// Which part of the workout is shown. It is saved with the instance state, given to the
        /// value manager before each value batch, and checked when deciding whether to log a
        /// stopped workout.
        /// </summary>
        private ProgressType _progressType;

        private HeaderViewHolder _header;

        /// <summary>
        /// The value store read by the header. It is restored from saved JSON, or created fresh
        /// from the workout in OnCreate.
        /// </summary>
        private ConsoleValueManager _valueManager;

        /// <summary>
        /// Protected so that derived consoles can use it directly; it is created once in OnCreate,
        /// before the workout client check.
        /// </summary>
        protected EndWorkoutDialog _endWorkoutDialog;
        private SafetyKeyDialog _safetyKeyDialog;

        private WarmUpPagerFragment _warmUpFragment;

        /// <summary>
        /// Found in SetupResumeBtnCtrls. The left button resumes incline, and the right button
        /// resumes resistance or speed depending on the console.
        /// </summary>
        private IfitTextView _leftResumeBtn;
        private IfitTextView _rightResumeBtn;

        protected View _tryingToReconnectLayout;

        #region Workout Button Logic

        /// <summary>
        /// All three controllers start null and are created asynchronously in SetupResumeBtnCtrls.
        /// The console info callback creates either the speed controller or the resistance
        /// controller, not both.
        /// </summary>
        WorkoutResumeBtnCtrl SpeedBtnCtrl;
        WorkoutResumeBtnCtrl ResistanceBtnCtrl;
        WorkoutResumeBtnCtrl InclineBtnCtrl;

        #endregion

        #endregion Members

        #region Events

        /// <summary>
        /// While on Workout page.
        /// </summary>
        public class WorkoutPlaybackStatusUpdateEvent
        {
            /// <summary>
            /// Posted on the "status" channel each time the activity enters warm up, running or
            /// cool down.
            /// </summary>
            public Equipment.ConsoleState PlaybackState { get; private set; }

            public WorkoutPlaybackStatusUpdateEvent(Equipment.ConsoleState playbackState)
            {
                PlaybackState = playbackState;
            }
        }

        public class DistanceTimeEvent
        {
            /// <summary>
            /// Built at the end of OnValuesReceived from the Meters and Seconds entries of one
            /// batch, and posted on the "distancetime" channel.
            /// </summary>
            public double Meters { get; private set; }
            public int Seconds { get; private set; }

            public DistanceTimeEvent(double meters, int seconds)
            {
                Meters = meters;
                Seconds = seconds;
            }
        }

        #endregion
        #region Lifecycle

        /// <summary>
        /// Copied from the workout model in OnCreate, then passed to the header, the Wpl and the
        /// summary screen.
        /// </summary>
        private WorkoutConfigType _configType;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Keeps the display on for as long as the console is showing.
            this.Window.AddFlags(WindowManagerFlags.KeepScreenOn);
            base.OnCreate(savedInstanceState);

            // Hook up the UI
            SetContentView(Resource.Layout.activity_console);
            SetupToolbar();
            _toolbar.DisplayQuitWorkout();
            ConsoleValueManager.SetNullInstance();

            WorkoutModel workout;

            // If restoring the state, pull the saved values out of the bundle
            if (savedInstanceState != null)
            {
                Logger.L("Workout", "Restoring extras from savedInstanceState");
                // Restore all the extras
                Intent = Intent.ReplaceExtras(savedInstanceState);
                // The enums come back as the ints OnSaveInstanceState wrote; a missing key reads
                // as 0.
                _progressType = (ProgressType)savedInstanceState.GetInt(STATE_KEY_PROGRESS);
                _playbackState = (Equipment.ConsoleState)savedInstanceState.GetInt(STATE_KEY_MODE);

                var statusModelJson = savedInstanceState.GetString(STATE_KEY_STATUS_MODEL);
                // Rebuilding the manager from the saved model keeps the values shown before the
                // recreate. Because _valueManager is then non-null, the fresh model further down
                // is skipped.
                _valueManager = ConsoleValueManager.getInstance(JsonHelper.FromJson<WorkoutStatusModel>(statusModelJson));
            }
            else
            {
                // Only a fresh start clears the state prefs; a recreate keeps them.
                PrefHelper.ClearStatePrefs();
            }

            _tryingToReconnectLayout = FindViewById<View>(Resource.Id.tryingToReconnectLayout);

            // When the launcher asks for a restore, the workout config saved in prefs is decoded
            // and placed in the intent under the configuration key.
            if (Intent.GetBooleanExtra("ConsoleActivity:ExtraRestoreIfGone", false))
            {
                var workoutJson = PrefHelper.WorkoutConfig;
                var savedConfig = workoutJson == null ? null : JsonHelper.FromJson<WorkoutModel>(workoutJson);
                if (savedConfig == null)
                {
                    Logger.L("Workout", "TODO: Handle this bad state!");
                    // With no saved config there is no workout to show, so the activity closes
                    // before any header, dialogs or client registration are set up.
                    Finish();
                    return;
                }

                Logger.L("Workout", "Restoring workout from saved config");
                Intent.PutExtra("ConsoleActivity:ExtraConfiguration", savedConfig);
            }

            // From here the workout always comes from the intent, whichever path filled it. The
            // config type is copied onto the Wpl so that the two agree.
            workout = ConsoleIntentHelper.GetWorkoutModelFromSomething(Intent);
            _configType = workout.ConfigType;
            _config = ConsoleIntentHelper.GetConfig(workout);
            _workout = _config.Model.Wpl;
            _workout.ConfigType = _configType;

            // Only a fresh start reaches this branch; a restored activity already has a manager
            // built from the saved JSON.
            if (_valueManager == null)
            {
                _valueManager = ConsoleValueManager.getInstance(new WorkoutStatusModel(_workout));
            }

            _header = new HeaderViewHolder(this, _valueManager, _configType);
            _header.SetWorkoutType(_workout.TargetType);
            _endWorkoutDialog = EndWorkoutDialog.NewInstance();
            _safetyKeyDialog = SafetyKeyDialog.NewInstance();

            // Without a workout client helper, nothing would register this activity for callbacks.
            // The activity therefore closes and asks ConnectionProgressHelper to restore the
            // workout, and the resume buttons are never set up.
            if (WorkoutClientHelper.Instance == null)
            {
                Finish();
                ConnectionProgressHelper.RestoreWorkoutImplicit();
                return;
            }

            // From this point the workout callbacks below can be invoked on this activity.
            WorkoutClientHelper.Instance.AddInstanceToClients(this);

            SetupResumeBtnCtrls();
        }

        protected override void OnResume()
        {
            base.OnResume();

            // ResumeDialogs first hands this activity to both dialogs. A workout left in Pause
            // then shows the end workout dialog again.
            ResumeDialogs();

            if (_playbackState == Equipment.ConsoleState.Pause)
            {
                _endWorkoutDialog.Show(this);
            }

            if (_header != null)
            {
                _header.OnResume(false);
            }
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            // The model goes under the same key that OnCreate reads back through the replaced
            // intent extras. The two enums are stored as ints and the value manager's model as
            // JSON.
            outState.PutParcelable("ConsoleActivity:ExtraConfiguration", _config.Model);
            outState.PutInt(STATE_KEY_PROGRESS, (int)_progressType);
            outState.PutInt(STATE_KEY_MODE, (int)_playbackState);
            var statusModelJson = JsonHelper.ToJson(_valueManager.Model);
            outState.PutString(STATE_KEY_STATUS_MODEL, statusModelJson);

            base.OnSaveInstanceState(outState);
        }

        public override void OnBackPressed()
        {
            // During running, idle, warm up or cool down, back only asks the service to pause, and
            // the activity stays open. In any other state, such as Pause, back stops the workout
            // and leaves.
            if (_playbackState == Equipment.ConsoleState.Running ||
                    _playbackState == Equipment.ConsoleState.Idle ||
                    _playbackState == Equipment.ConsoleState.CoolDown ||
                    _playbackState == Equipment.ConsoleState.WarmUp)
            {
                AbsConnectionService.Instance.WorkoutServiceClient.PauseWorkout(ExitOnErrorCb);
            }
            else
            {
                AbsConnectionService.Instance.WorkoutServiceClient.StopWorkout(LogOnErrorCb);
                base.OnBackPressed();
            }
        }

        public override void QuitWorkoutClicked()
        {
            // Splits on state like OnBackPressed, except that a workout which is not active is
            // left by Finish without a stop request.
            if (_playbackState == Equipment.ConsoleState.Running ||
                    _playbackState == Equipment.ConsoleState.Idle ||
                    _playbackState == Equipment.ConsoleState.CoolDown ||
                    _playbackState == Equipment.ConsoleState.WarmUp)
            {
                AbsConnectionService.Instance.WorkoutServiceClient.PauseWorkout(ExitOnErrorCb);
            }
            else
            {
                Finish();
            }
        }

        protected void ResumeDialogs()
        {
            // Either dialog may still be null if OnCreate returned before creating it.
            if (_endWorkoutDialog != null)
                _endWorkoutDialog.Resume(this);
            if (_safetyKeyDialog != null)
                _safetyKeyDialog.Resume(this);
        }
        #endregion
        #region Logic

        /// <summary>
        /// Sets up the pager for the current progress type. This handles displaying warm up, work out, or Cool Down.
        /// </summary>
        private void SetupViewPager()
        {
            // A workout without warm up and cool down always shows the workout pager, whatever
            // phase was reported.
            if (!_workout.HasWarmUpAndCoolDown)
            {
                _progressType = ProgressType.Workout;
            }

            // Maps the progress type to its console state. For example, CoolDown gives
            // ConsoleState.CoolDown, and Workout gives Running.
            var state
                = (_progressType == ProgressType.WarmUp
                   ? Equipment.ConsoleState.WarmUp
                   : (_progressType == ProgressType.CoolDown
                      ? Equipment.ConsoleState.CoolDown
                      : Equipment.ConsoleState.Running));

            // Skips the transaction when the fragment for that state is already showing, for
            // example on a second Running report after the pager has switched to Running.
            if (_pagerState == state) return;

            _pagerState = state;

            var transaction =
                    SupportFragmentManager.BeginTransaction()
                                          .SetCustomAnimations(Android.Resource.Animation.SlideInLeft, Android.Resource.Animation.SlideOutRight);

            switch (_progressType)
            {
                case ProgressType.WarmUp:
                    _warmUpFragment = new WarmUpPagerFragment();
                    transaction.Replace(Resource.Id.container, _warmUpFragment);
                    break;

                case ProgressType.Workout:
                    // The workout fragment gets a workout model read again from the intent.
                    transaction.Replace(
                        Resource.Id.container,
                        WorkoutPagerFragment.NewInstance(ConsoleIntentHelper.GetWorkoutModelFromSomething(Intent)));
                    break;

                case ProgressType.CoolDown:
                    transaction.Replace(Resource.Id.container, new CoolDownPagerFragment());
                    break;
            }

            // Prevent crashes when fragment transaction is run after activity is in background
            try
            {
                transaction.CommitAllowingStateLoss();
            }
            catch { }
        }

        public Equipment.ConsoleState GetPlaybackState()
        {
            return _playbackState;
        }

        /// <summary>
        /// Sends at most one setting per call. The first non-null of kph, incline or resistance
        /// goes to the machine and the method returns; with all three null, every value is pushed
        /// through SendAllValues. For example, SendValue(kph: 8, incline: 2) sets only the speed.
        /// </summary>
        public void SendValue(double? kph = null, double? incline = null, double? resistance = null, int? strapPulse = null, Equipment.ConsoleState? mode = null)
        {
            if (kph != null)
            {
                AbsConnectionService.Instance.Machine.SetKph((double)kph);
                return;
            }

            if (incline != null)
            {
                AbsConnectionService.Instance.Machine.SetGrade((double)incline);
                return;
            }

            if (resistance != null)
            {
                // The double is truncated to an int, so 3.7 sets resistance 3.
                AbsConnectionService.Instance.Machine.SetResistance((int)resistance);
                return;
            }

            AbsConnectionService.Instance.WorkoutServiceClient.SendAllValues();
        }

        #endregion

        #region IWorkoutClient Events

        /// <summary>
        /// Error callbacks passed with the pause and stop requests; each derived console supplies
        /// its own.
        /// </summary>
        protected abstract void ExitOnErrorCb();
        protected abstract void LogOnErrorCb();

        public void OnWorkoutWarmUp()
        {
            RunOnUiThread(
                () =>
                {
                    // Dialogs close even when the state is already warm up.
                    DismissDialogs();

                    // Going from PlaybackState.WarmUp -> PlaybackState.Running would view pager switching
                    // between currently playing warm up and cool down, so we still need to display Warm Up
                    if (_playbackState == Equipment.ConsoleState.WarmUp)
                    {
                        return;
                    }

                    // The status message tells listeners about the phase, and the header switches
                    // to warm up before the pager changes.
                    MessageManager.SendMessage("status", new WorkoutPlaybackStatusUpdateEvent(Equipment.ConsoleState.WarmUp));
                    _header.UpdateFlippers(ProgressType.WarmUp);

                    // _progressType must be set before SetupViewPager, which reads it to choose
                    // the fragment.
                    _progressType = ProgressType.WarmUp;

                    // Do not setup the view pager more than once
                    if (_playbackState != Equipment.ConsoleState.WarmUp)
                    {
                        SetupViewPager();
                    }

                    _playbackState = Equipment.ConsoleState.WarmUp;
                    // The resume buttons are refreshed only after _playbackState holds the new
                    // phase.
                    UpdateResumeButtonStates(_playbackState);
                });
        }

        private void UpdateResumeButtonStates(Equipment.ConsoleState playbackState)
        {
            // Each controller stays null until the console info callback in SetupResumeBtnCtrls
            // has run.
            if(SpeedBtnCtrl != null)
                SpeedBtnCtrl.Update(playbackState);
            if(InclineBtnCtrl != null)
                InclineBtnCtrl.Update(playbackState);
            if(ResistanceBtnCtrl != null)
                ResistanceBtnCtrl.Update(playbackState);
        }

        public void OnWorkoutRunning()
        {
            RunOnUiThread(
                () =>
                {
                    if (PrefHelper.IsDemoModeEnabled)
                    {
                        // While demo mode is enabled, dismiss the demo activity when workout
                        // mode returns
                        DismissDemoActivity();
                    }
                    else
                    {
                        DismissDialogs();
                    }

                    // Going from PlaybackState.WarmUp -> PlaybackState.Running would view pager switching
                    // between currently playing warm up and cool down, so we still need to display Warm Up
                    if (_playbackState == Equipment.ConsoleState.Running)
                    {
                        return;
                    }

                    MessageManager.SendMessage("status", new WorkoutPlaybackStatusUpdateEvent(Equipment.ConsoleState.Running));
                    // As in warm up, the progress type is set before SetupViewPager reads it.
                    _progressType = ProgressType.Workout;
                    _header.UpdateFlippers(ProgressType.Workout);

                    // Do not setup the view pager more than once
                    if (_playbackState != Equipment.ConsoleState.Running)
                    {
                        SetupViewPager();
                    }

                    _playbackState = Equipment.ConsoleState.Running;
                });
        }

        public void OnWorkoutCoolDown()
        {
            RunOnUiThread(
                () =>
                {
                    DismissDialogs();

                    // A repeated cool down report only closes the dialogs.
                    if (_playbackState == Equipment.ConsoleState.CoolDown)
                    {
                        return;
                    }

                    MessageManager.SendMessage("status", new WorkoutPlaybackStatusUpdateEvent(Equipment.ConsoleState.CoolDown));
                    _header.UpdateFlippers(ProgressType.CoolDown);
                    _progressType = ProgressType.CoolDown;

                    // Do not setup the view pager more than once
                    if (_playbackState != Equipment.ConsoleState.CoolDown)
                    {
                        SetupViewPager();
                    }

                    _playbackState = Equipment.ConsoleState.CoolDown;
                    UpdateResumeButtonStates(_playbackState);
                });
        }

        public void OnWorkoutSafetyKey()
        {
            RunOnUiThread(
                () =>
                {
                    // Shows zero speed before the safety key dialog is raised.
                    OnMpsChanged(0, false);

                    if (PrefHelper.IsDemoModeEnabled)
                    {
                        ShowDemoActivity();
                    }
                    else
                    {
                        _safetyKeyDialog.Show(this);
                    }
                });
        }

        public void OnWorkoutPaused(object reason = null)
        {
            RunOnUiThread(
                    () =>
                    {
                        // Pause swaps the safety key dialog for the end workout dialog and zeroes
                        // the speed. The Pause state also makes OnResume show that dialog again
                        // and makes back or quit stop the workout.
                        _safetyKeyDialog.Dismiss();
                        _endWorkoutDialog.Show(this);
                        OnMpsChanged(0, false);

                        _playbackState = Equipment.ConsoleState.Pause;
                        UpdateResumeButtonStates(_playbackState);
                    });
        }

        public void OnWorkoutStopped(WorkoutValues values)
        {
            // Cleanup, logging and building the summary run on a background thread; only Finish
            // and starting the summary go back to the UI thread.
            new System.Threading.Thread(() =>
            {
                WorkoutCleanup();

                // The log type stays workingout when no machine info is saved or the console type
                // is not listed. Run and ArcTrainer log as run, and UpperBodyAndLowerBody and
                // StationaryBike log as cycle.
                string logType = "workingout";

                var machineInfo = PrefHelper.MachineInfo;
                if (machineInfo != null)
                {
                    switch (machineInfo.ConsoleInfo.MachineType)
                    {
                        case DranoVo.ConsoleType.Run:
                        case DranoVo.ConsoleType.ArcTrainer:
                            logType = "run";
                            break;
                        case DranoVo.ConsoleType.UpperBodyAndLowerBody:
                        case DranoVo.ConsoleType.StationaryBike:
                            logType = "cycle";
                            break;
                    }
                }

                // Item2 of the Seconds value decides the flag: 29 marks the activity as too short
                // and skips the log, while 30 does not. The flag is stored in prefs either way.
                PrefHelper.ActivityTooShort = values.GetWorkoutValue(WorkoutValueType.Seconds).Item2 < 30;
                // A log is sent only for a long enough workout with a signed-in account, and only
                // when the workout did not stop during warm up.
                if (!PrefHelper.ActivityTooShort
                    && IfitAccountManager.IsAuthenticated() && _progressType != ProgressType.WarmUp)
                {
                    var intent = ActivityLogService.GetIntent(this, new ActivityLogService.Log()
                    {
                        Values = values,
                        WorkoutId = _config.Model.WorkoutId,
                        LogType = logType
                    });

                    StartService(intent);
                }

                WorkoutSummaryValues summaryValues = new WorkoutSummaryValues(values.GetSummaryValues());

                Intent summaryIntent = WorkoutSummaryActivity.GetIntent(this, summaryValues, _configType, IsStandAlone);

                RunOnUiThread(() =>
                {
                    // Finish runs before StartActivity, so the console is already closing when the
                    // summary starts.
                    Finish();
                    StartActivity(summaryIntent);
                });
            }).Start();
        }

        protected void WorkoutCleanup()
        {
            // Flags the client helper first. ClearWorkoutConfig then runs on its own thread only
            // if the connection service reports recent communication; otherwise the config saved
            // in prefs is left in place.
            WorkoutClientHelper.Instance.FlagForDestruction();
            if (AbsConnectionService.Instance.HasRecentlyCommunicated)
            {
                new System.Threading.Thread(PrefHelper.ClearWorkoutConfig).Start();
            }
        }

        public void OnMpsChanged(double mps, bool isOverridden)
        {
            RunOnUiThread(
                () =>
                {
                    // Every change updates the displayed speed. The speed resume controller is
                    // refreshed only for overridden changes, and only once it exists.
                    _valueManager.OnMpsUpdate(mps);
                    if (SpeedBtnCtrl != null & isOverridden)
                    {
                        SpeedBtnCtrl.Update(_playbackState);
                    }
                });
        }

        public void OnInclineChanged(double incline, bool isOverridden)
        {
            RunOnUiThread(
                () =>
                {
                    // Incline follows the same update-then-refresh rule as speed.
                    _valueManager.OnInclineUpdate(incline);
                    if (InclineBtnCtrl != null & isOverridden)
                    {
                        InclineBtnCtrl.Update(_playbackState);
                    }
                });
        }

        public void OnResistanceChanged(double resistance, bool isOverridden)
        {
            RunOnUiThread(
                () =>
                {
                    // Resistance follows the same rule, using the resistance controller.
                    _valueManager.OnResistanceUpdate(resistance);
                    if (ResistanceBtnCtrl != null & isOverridden)
                    {
                        ResistanceBtnCtrl.Update(_playbackState);
                    }
                });
        }

        public void OnValuesReceived(Dictionary<WorkoutValueType, double> values)
        {
            // A null or empty batch returns before any UI work, so OnValuesWereUpdated is not
            // called for it.
            if (values == null || values.Count == 0)
            {
                return;
            }

            // Anonymous types are read-only, so the Meters and Seconds cases below rebuild this
            // value with one field replaced. Both fields hold -5000 until the batch supplies them.
            var distanceTimeEvent = new { meters = -5000d, seconds = -5000 };

            RunOnUiThread(
                () =>
                {
                    // The manager receives the current progress type before any value in the
                    // batch.
                    _valueManager.SetProgressType(_progressType);
                    foreach (var pair in values)
                    {
                        switch (pair.Key)
                        {
                            case WorkoutValueType.AvgMps:
                                _valueManager.OnAvgMpsUpdate(pair.Value);
                                break;

                            case WorkoutValueType.Meters:
                                distanceTimeEvent = new
                                {
                                    meters = pair.Value,
                                    seconds = distanceTimeEvent.seconds
                                };

                                _valueManager.OnMetersUpdate(pair.Value);
                                break;

                            case WorkoutValueType.WarmUpMeters:
                                _valueManager.OnWarmUpMetersUpdate(pair.Value);
                                break;

                            case WorkoutValueType.CoolDownMeters:
                                _valueManager.OnCoolDownMetersUpdate(pair.Value);
                                break;

                            case WorkoutValueType.LapTimeSeconds:
                                // Lap time, bpm, watts and rpm are cast to int, dropping any
                                // fraction.
                                _valueManager.OnLapTimeUpdate((int)pair.Value);
                                break;

                            case WorkoutValueType.Incline:
                                _valueManager.OnInclineUpdate(pair.Value);
                                break;

                            case WorkoutValueType.AvgIncline:
                                _valueManager.OnAvgInclineUpdate(pair.Value);
                                break;

                            case WorkoutValueType.VerticalMeterGain:
                                _valueManager.OnVerticalMetersGainUpdate(pair.Value);
                                break;

                            case WorkoutValueType.VerticalMeterNet:
                                _valueManager.OnVerticalMetersNetUpdate(pair.Value);
                                break;

                            case WorkoutValueType.Bpm:
                                _valueManager.OnBpmUpdate((int)pair.Value);
                                break;

                            case WorkoutValueType.AvgBpm:
                                _valueManager.OnAvgBpmUpdate((int)pair.Value);
                                break;

                            case WorkoutValueType.WorkoutProgress:
                                _valueManager.OnProgressUpdate(pair.Value, ProgressType.Workout);
                                break;

                            case WorkoutValueType.WarmUpProgress:
                                _valueManager.OnProgressUpdate(pair.Value, ProgressType.WarmUp);
                                break;

                            case WorkoutValueType.CoolDownProgress:
                                _valueManager.OnProgressUpdate(pair.Value, ProgressType.CoolDown);
                                break;

                            case WorkoutValueType.Seconds:
                                // The workout id is queued the first time elapsed seconds pass 30
                                // with no id queued yet. For example, 31 stores it, and a later 45
                                // leaves it unchanged.
                                if (string.IsNullOrEmpty(PrefHelper.PrefsQueueWorkoutId) && pair.Value > 30)
                                {
                                    PrefHelper.PrefsQueueWorkoutId = _workout.WorkoutId;
                                }
                                distanceTimeEvent = new
                                {
                                    meters = distanceTimeEvent.meters,
                                    seconds = (int)pair.Value
                                };

                                _valueManager.OnTimeSecondsUpdate((int)pair.Value);
                                break;

                            case WorkoutValueType.WarmUpSeconds:
                                // Shown as time remaining: with a timeout of 300 and 120 reported,
                                // 180 is passed on. PrefHelper.MachineInfo must be present
                                // whenever these values arrive.
                                _valueManager.OnWarmUpSecondsUpdate(PrefHelper.MachineInfo.WarmUpTimeout - (int)pair.Value);
                                break;

                            case WorkoutValueType.CoolDownSeconds:
                                _valueManager.OnCoolDownSecondsUpdate(PrefHelper.MachineInfo.CoolDownTimeout - (int)pair.Value);
                                break;

                            case WorkoutValueType.Calories:
                                _valueManager.OnCaloriesUpdate(pair.Value);
                                break;

                            case WorkoutValueType.WarmUpCalories:
                                _valueManager.OnWarmUpCaloriesUpdate(pair.Value);
                                break;

                            case WorkoutValueType.CoolDownCalories:
                                _valueManager.OnCoolDownCaloriesUpdate(pair.Value);
                                break;

                            case WorkoutValueType.CaloriesPerHour:
                                _valueManager.OnCaloriesPerHourUpdate(pair.Value);
                                break;

                            case WorkoutValueType.Resistance:
                                _valueManager.OnResistanceUpdate(pair.Value);
                                break;

                            case WorkoutValueType.State:
                                // We don't use the ConsoleStateChanged method, because we just set it
                                // here indirectly if a workout is started.
                                if (_playbackState == Equipment.ConsoleState.Unknown)
                                {
                                    var state = (Equipment.ConsoleState)(int)pair.Value;
                                    switch (state)
                                    {
                                        // Pause and OverSpeed keep any open dialog, and every
                                        // other state closes it.
                                        case Equipment.ConsoleState.Pause:
                                            break;

                                        case Equipment.ConsoleState.OverSpeed:
                                            break;

                                        default:
                                            DismissDialogs();
                                            break;
                                    }

                                    // Warm up, running and cool down then go through the same
                                    // handlers as direct callbacks; other states change nothing
                                    // further.
                                    if (state == Equipment.ConsoleState.WarmUp)
                                    {
                                        OnWorkoutWarmUp();
                                    }
                                    else if (state == Equipment.ConsoleState.Running)
                                    {
                                        OnWorkoutRunning();
                                    }
                                    else if (state == Equipment.ConsoleState.CoolDown)
                                    {
                                        OnWorkoutCoolDown();
                                    }
                                }
                                break;

                            case WorkoutValueType.Watts:
                                _valueManager.OnWattsUpdate((int)pair.Value);
                                break;

                            case WorkoutValueType.AvgWatts:
                                _valueManager.OnAvgWattsUpdate((int)pair.Value);
                                break;

                            case WorkoutValueType.Rpm:
                                _valueManager.OnRpmUpdate((int)pair.Value);
                                break;
                        }
                    }

                    // Called once, after the whole batch has been applied.
                    _valueManager.OnValuesWereUpdated();

                    // The distance and time event goes out only when ValueUtil.IsDefaultValue,
                    // with a tolerance of 0.1, reports neither meters nor seconds as default.
                    if (!Equipment.ValueUtil.IsDefaultValue(distanceTimeEvent.meters, 0.1)
                            && !Equipment.ValueUtil.IsDefaultValue(distanceTimeEvent.seconds, 0.1))
                    {
                        MessageManager.SendMessage("distancetime",
                            new DistanceTimeEvent(distanceTimeEvent.meters, distanceTimeEvent.seconds));
                    }
                });
        }

        public void OnHeartRateMonitorConnectionChanged(bool isConnected)
        {
            // Only connections reach the header; a disconnection is ignored here.
            if (isConnected)
            {
                RunOnUiThread(_header.OnHeartRateConnected);
            }
        }

        public void OnHeartRateBpmChanged(int bpm)
        {
            RunOnUiThread(
                () =>
                {
                    // Each bpm is paired with the last address stored by
                    // OnHeartRateAddressChanged, or with an empty string before any address has
                    // arrived.
                    MessageManager.SendMessage("debugheartrate", new ConsoleValueManager.DebugHeartRateEvent(bpm));
                    MessageManager.SendMessage("debugheartrateaddress",
                                               new ConsoleValueManager.DebugHeartRateAddressEvent(_heartRateMacAddress));
                });
        }

        public void OnHeartRateAddressChanged(string macAddress)
        {
            // Stored on the calling thread before posting, so bpm messages sent afterwards carry
            // the new address.
            _heartRateMacAddress = macAddress;
            RunOnUiThread(
                () =>
                {
                    MessageManager.SendMessage("debugheartrateaddress",
                                               new ConsoleValueManager.DebugHeartRateAddressEvent(macAddress));
                });
        }

        #endregion

        #region IWorkoutClient Properties

        /// <summary>
        /// Gets the Workout.
        /// </summary>
        /// <value>The Workout.</value>
        public Wpl Wpl
        {
            get { return _workout; }
        }

        /// <summary>
        /// When you set this to true, the pager will not update progress types during this activity.
        /// </summary>
        public bool IsBeingRestored
        {
            // Fixed at false, so the pager is never told that a restore is in progress.
            get { return false; }
        }

        #endregion

        #region IMachineInfoClient Events

        /// <summary>
        /// Does nothing here; derived consoles may override it to use machine info.
        /// </summary>
        public virtual void OnMachineInfoReceived(MachineInfo info)
        {
        }

        #endregion

        #region Public API

        /// <summary>
        /// Returns the same value as GetPlaybackState.
        /// </summary>
        public Equipment.ConsoleState GetCurrentMode()
        {
            return _playbackState;
        }

        public override void OnClick(View view)
        {
            // The base handler runs first. The left button then asks the service to resume the
            // Incline value, and the right button asks for the Mps value.
            base.OnClick(view);
            if (view.Id == Resource.Id.leftResumeBtn)
            {
                AbsConnectionService.Instance.WorkoutServiceClient.ResumeWorkoutValue(WorkoutValueType.Incline);
            }
            else if (view.Id == Resource.Id.rightResumeBtn)
            {
                AbsConnectionService.Instance.WorkoutServiceClient.ResumeWorkoutValue(WorkoutValueType.Mps);
            }
        }

        public void DismissDialogs()
        {
            // Both dialogs must exist; OnCreate creates them unless it finished before reaching
            // that point.
            _endWorkoutDialog.Dismiss();
            _safetyKeyDialog.Dismiss();
        }
        #endregion

        #region Not Used Public API

        public bool GetMPSOverridden()
        {
            // Each of these getters returns false until the console info callback has created the
            // matching controller.
            return SpeedBtnCtrl != null && SpeedBtnCtrl.IsOverriden;
        }

        public bool GetInclineOverridden()
        {
            return InclineBtnCtrl != null && InclineBtnCtrl.IsOverriden;
        }

        public bool GetResistanceOverriden()
        {
            return ResistanceBtnCtrl != null && ResistanceBtnCtrl.IsOverriden;
        }

        public void SkipWorkout(ProgressType from)
        {
            // Advances one phase: warm up goes to workout, workout goes to cool down, and from
            // cool down the workout stops.
            switch (from)
            {
                case ProgressType.WarmUp:
                    AbsConnectionService.Instance.WorkoutServiceClient.ChangeProgressType(ProgressType.Workout);
                    break;
                case ProgressType.Workout:
                    AbsConnectionService.Instance.WorkoutServiceClient.ChangeProgressType(ProgressType.CoolDown);
                    break;
                case ProgressType.CoolDown:
                    AbsConnectionService.Instance.WorkoutServiceClient.StopWorkout(LogOnErrorCb);
                    break;
            }
        }

        #endregion

        #region Demo Mode

        private void ShowDemoActivity()
        {
        }

        private void DismissDemoActivity()
        {
            SendBroadcast(new Intent(FINISH_DEMO_ACTIVITY));
        }
        #endregion

        public ConsoleValueManager GetValueManager()
        {
            return _valueManager;
        }

        private void SetupResumeBtnCtrls()
        {
            _leftResumeBtn = FindViewById<IfitTextView>(Resource.Id.leftResumeBtn);
            _rightResumeBtn = FindViewById<IfitTextView>(Resource.Id.rightResumeBtn);

            // The controllers are cleared first, so the getters and UpdateResumeButtonStates treat
            // them as absent until GetConsoleInfo calls back.
            SpeedBtnCtrl = null;
            InclineBtnCtrl = null;
            ResistanceBtnCtrl = null;

            AbsConnectionService.Instance.GetConsoleInfo(console =>
            {
                // The left button always controls incline. The right button controls resistance on
                // aerobic consoles and speed on the others, so only one of those two controllers
                // is created.
                InclineBtnCtrl
                    = new WorkoutResumeBtnCtrl(WorkoutResumeBtnCtrl.SliderType.Incline, _workout.ConfigType,
                                               console, ShowLeftBtn, HideLeftBtn);
                // Each controller receives show and hide callbacks for its button and handles
                // clicks through ResumeClicked.
                _leftResumeBtn.Click += InclineBtnCtrl.ResumeClicked;
                _leftResumeBtn.Text = Resources.GetString(Resource.String.resume_incline);

                if (ConsoleTypeHelper.IsAerobic(console.MachineType))
                {
                    ResistanceBtnCtrl
                        = new WorkoutResumeBtnCtrl(WorkoutResumeBtnCtrl.SliderType.Resistance, _workout.ConfigType,
                                                   console, ShowRightBtn, HideRightBtn);
                    _rightResumeBtn.Click += ResistanceBtnCtrl.ResumeClicked;
                    _rightResumeBtn.Text = Resources.GetString(Resource.String.resume_resistance);
                }
                else
                {
                    SpeedBtnCtrl
                        = new WorkoutResumeBtnCtrl(WorkoutResumeBtnCtrl.SliderType.Speed, _workout.ConfigType,
                                                   console, ShowRightBtn, HideRightBtn);
                    _rightResumeBtn.Click += SpeedBtnCtrl.ResumeClicked;
                    _rightResumeBtn.Text = Resources.GetString(Resource.String.resume_speed);
                }
            });
        }

        private void ShowLeftBtn()
        {
            // Visibility changes are posted to the UI thread, so the controllers can call these
            // helpers from any thread.
            RunOnUiThread(() => _leftResumeBtn.Visibility = ViewStates.Visible);
        }

        private void HideLeftBtn()
        {
            RunOnUiThread(() => _leftResumeBtn.Visibility = ViewStates.Gone);
        }

        private void ShowRightBtn()
        {
            RunOnUiThread(() => _rightResumeBtn.Visibility = ViewStates.Visible);
        }

        private void HideRightBtn()
        {
            RunOnUiThread(() => _rightResumeBtn.Visibility = ViewStates.Gone);
        }

    }
}
