/*
 * Links a workout plan (_wpl) to a connected fitness machine. Console readings arrive in
 * OnValuesUpdated, which runs OnStateChanged on state changes and routes speed, grade and
 * resistance through the On*Received handlers; those record each value, flag user overrides and
 * notify _client. Distance, time or calorie readings that match the plan's target type go to
 * OnWorkoutValueUpdate. It picks the plan segments that are due through GetValuesToRun and writes
 * them to the machine with SendUpdate. Planned values, the -5000 override sentinels and the phase
 * flags are shared across these paths. The constructor requests machine info unless restoring, and
 * OnWorkoutReady only acts after that request.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using xamarinvelrenia;
using Android.Support.V4.Content;
using System.Linq;
using Newtonsoft.Json;

using Equipment;




namespace DrateNex {
public class WorkoutServiceClient : IWorkoutServiceClient, IReadServiceClient, IServiceClient {
        private readonly WorkoutValues _workoutValues;
        internal readonly IWorkoutClient _client;
        private readonly AbsMachine _machine;
        private readonly AbsConnectionService _service;
        private readonly Wpl _wpl;

        /// <summary>
        /// Tolerances for IsEqual. Two values closer than these are treated as the same, so small
        /// drift in reported values is neither a change nor an override.
        /// </summary>
        private const double MetersThreshold = 10;
        private const double MpsThreshold = .02;
        private const double InclineThreshold = .4;
        private const double ResistanceThreshold = .1;
        /// <summary>
        /// Sentinel meaning no override is recorded. It is compared through IsEqual, so a stored
        /// value within the threshold of -5000 also reads as no override.
        /// </summary>
        private const double OverriddenDefault = -5000;

        /// <summary>
        /// 1 mph and 2 km/h expressed in m/s. CheckChangeableControls treats plan speeds near
        /// these, or near 0, as not specific.
        /// </summary>
        private const double OneMphInMps = .44704;
        private const double TwoKphInMps = .555556;

        /// <summary>
        /// Planned speed in m/s, set and clamped by SendUpdate. It is the baseline that reported
        /// speeds are compared against to detect an override.
        /// </summary>
        private double _workoutMps;
        /// <summary>
        /// Reported speed at the moment an override began, or the sentinel when none is active.
        /// While it is set, SendUpdate stops writing planned speeds after the first send.
        /// </summary>
        private double _overriddenMps = OverriddenDefault;

        private double _workoutIncline;
        private double _overriddenIncline = OverriddenDefault;

        private double _workoutResistance;
        private double _overriddenResistance = OverriddenDefault;

        private bool _hasWorkoutStarted;
        private bool _isWorkoutDone;
        private bool _hasSentInitialValues;
        /// <summary>
        /// Set by CheckChangeableControls. Override detection for a value runs only when the plan
        /// actually specifies it.
        /// </summary>
        private bool _hasSpecificSpeed;
        private bool _hasSpecificIncline;
        private bool _hasSpecificResistance;
        private bool _hasRestored;

        /// <summary>
        /// Seconds from the console info captured in OnWorkoutReady. They are the denominators of
        /// the warm-up and cool-down progress in OnValuesUpdated.
        /// </summary>
        private int _warmUpTimeout;
        private int _coolDownTimeout;
        /// <summary>
        /// Last state handled by OnStateChanged. It is assigned only after the handler's switch, so
        /// code inside the switch still sees the previous state.
        /// </summary>
        private ConsoleState _currentState;
        private MachineInfo _machineInfo;
        private bool _hasRequestedMachineInfo;
        private bool _isUsingHeartRateMonitor;
        private int HeartCount;

        private Random _random = new Random ();

        /// <summary>
        /// Publishes the plan's id, image and title to PrefHelper and clears ActivityLogId.
        /// CheckChangeableControls runs before any reading can arrive. When restoring, machine info
        /// is read back from preferences and _hasRequestedMachineInfo stays false, so
        /// OnWorkoutReady will not replace it.
        /// </summary>
        public WorkoutServiceClient (IWorkoutClient client, AbsConnectionService service) {
            _client = client;
            _wpl = client.Wpl;
            _service = service;
            _machine = service.Machine;

            _workoutValues = new WorkoutValues ();

            CheckChangeableControls ();

            PrefHelper.WorkoutId = _wpl.WorkoutId;
            PrefHelper.WorkoutImageUri = _wpl.ImageUri;
            PrefHelper.WorkoutTitle = _wpl.Title;
            PrefHelper.ActivityLogId = null;

            _currentState = _service.CurrentState;

            if (_client.IsBeingRestored) {
                _machineInfo = PrefHelper.MachineInfo;
            } else {
                SendPreWorkoutInfo ();
            }
        }

        /// <summary>
        /// Stays false until machine info exists. It decides which override check runs: speed on
        /// non-aerobic consoles, resistance on aerobic ones.
        /// </summary>
        private bool IsAerobic {
            get {
                if ((_machineInfo != null) && (_machineInfo.ConsoleInfo != null))
                    return DranoVo.ConsoleTypeHelper.IsAerobic (_machineInfo.ConsoleInfo.MachineType);

                return false;
            }
        }

        /// <summary>
        /// With the console in Safety the client is told instead. Otherwise the metric flag,
        /// weight, the target truncated to int and the goal type are sent. A TargetType of exactly
        /// "meters" selects a meters goal and any other type selects a time goal.
        /// </summary>
        public void SendPreWorkoutInfo () {
            if (_service.CurrentState == ConsoleState.Safety) {
                _client.OnWorkoutSafetyKey ();
            } else {
                _machine.CydaTor.SetPreWorkoutInfo (
                    PrefHelper.IsMetric,
                    IfitAccountManager.WeightKgs,
                    (int)_wpl.TargetValue,
                    _wpl.TargetType.Equals ("meters") ? WorkoutGoalType.MetersGoal : WorkoutGoalType.TimeGoal);

                _hasRequestedMachineInfo = true;
            }
        }

        /// <summary>
        /// Console info is read on every call but only used after SendPreWorkoutInfo has run.
        /// Creating _machineInfo here also unblocks OnValuesUpdated, which ignores readings until
        /// it exists.
        /// </summary>
        public void OnWorkoutReady () {
            var consoleInfo = _machine.CydaTor.GetConsoleInfo ();

            if (_hasRequestedMachineInfo) {
                _warmUpTimeout = consoleInfo.WarmUpTimeoutSeconds;
                _coolDownTimeout = consoleInfo.CoolDownTimeoutSeconds;

                _machine.CydaTor.CleanUpWorkout ();
                _machineInfo = new MachineInfo (consoleInfo);
                _client.OnMachineInfoReceived (_machineInfo);
            }
        }

        public Dictionary<WorkoutValueType, ValueList<double>> GetValuesForGraphing () {
            return _workoutValues.GetValuesForGraphing ();
        }

        /// <summary>
        /// Pushes the full stored snapshot to the client, then replays speed, incline and
        /// resistance through their handlers. This recomputes the override flags and notifies the
        /// client again for each.
        /// </summary>
        public void SendAllValues () {
            if (_workoutValues == null || !_hasWorkoutStarted)
                return;

            var allCurrentVals = _workoutValues.ToDict ();
            _client.OnValuesReceived (allCurrentVals);

            //send these to be updated on the machine (in case heart rate message overrides the machine connection and is sent instead)
            if (allCurrentVals.ContainsKey (WorkoutValueType.Mps))
                OnMpsReceived (allCurrentVals [WorkoutValueType.Mps]);
            if (allCurrentVals.ContainsKey (WorkoutValueType.Incline))
                OnInclineReceived (allCurrentVals [WorkoutValueType.Incline]);
            if (allCurrentVals.ContainsKey (WorkoutValueType.Resistance))
                OnResistanceRecieved (allCurrentVals [WorkoutValueType.Resistance]);

            _client.OnHeartRateMonitorConnectionChanged (_isUsingHeartRateMonitor);
        }

        /// <summary>
        /// When restoring, _hasWorkoutStarted becomes true and the machine is not started.
        /// Otherwise the flags are reset and the machine starts in warm-up if the plan has warm-up
        /// and cool-down, or directly in the active state.
        /// </summary>
        public void StartWorkout () {
            var workoutStateToStart = _wpl.HasWarmUpAndCoolDown ? ConsoleState.AutoStartWarmUp : ConsoleState.AutoStartActive;
            var atStart = Math.Abs (_workoutValues.GetWorkoutValue (WorkoutValueType.Meters).Item2) < MetersThreshold;

            _hasWorkoutStarted = _client.IsBeingRestored;

            if (!_client.IsBeingRestored) {
                _hasWorkoutStarted = false;
                atStart = true;
            }

            if (atStart && !_hasWorkoutStarted) {
                _machine.StartWorkout (workoutStateToStart);
            }
        }

        /// <summary>
        /// Pause, resume and stop all forward to the machine with the error callback. Without a
        /// machine, the callback (if given) runs immediately so the caller still learns of the
        /// failure.
        /// </summary>
        public void PauseWorkout (Action OnErrorCb) {
            if (_machine != null)
                _machine.PauseWorkout (OnErrorCb);
            else if (OnErrorCb != null)
                OnErrorCb ();
        }

        public void ResumeWorkout (Action OnErrorCb) {
            if (_machine != null) {
                _machine.ResumeWorkout (OnErrorCb);
            } else if (OnErrorCb != null)
                OnErrorCb ();
        }

        public void StopWorkout (Action OnErrorCb) {
            if (_machine != null)
                _machine.StopWorkout (OnErrorCb);
            else if (OnErrorCb != null)
                OnErrorCb ();
        }

        /// <summary>
        /// Drops the override sentinel for the chosen value and re-sends the planned value,
        /// converting speed from m/s to kph. Other types are ignored.
        /// </summary>
        public void ResumeWorkoutValue (WorkoutValueType type) {
            switch (type) {
            case WorkoutValueType.Incline:
                _overriddenIncline = OverriddenDefault;
                _machine.SetGrade (_workoutIncline);
                break;
            case WorkoutValueType.Mps:
                _overriddenMps = OverriddenDefault;
                _machine.SetKph (UnitUtil.EnsureKph (SpeedUnit.MPS, _workoutMps));
                break;
            case WorkoutValueType.Resistance:
                _overriddenResistance = OverriddenDefault;
                _machine.SetResistance (_workoutResistance);
                break;
            default:
                break;
            }
        }

        /// <summary>
        /// For plans without warm-up and cool-down, WarmUp is mapped to Workout and CoolDown stops
        /// the workout instead of entering that phase. A state is written to the machine only when
        /// it differs from the last handled state.
        /// </summary>
        public void ChangeProgressType (ProgressType progressType) {
            if (!_wpl.HasWarmUpAndCoolDown) {
                if (progressType == ProgressType.WarmUp) {
                    progressType = ProgressType.Workout;
                } else if (progressType == ProgressType.CoolDown) {
                    StopWorkout (() => {
                        Logger.L ("Error", "Error Stopping Workout in WorkoutServiceClient.ChangeProgressType ----> " + DebugUtil.GetCaller (5, "->"));
                    });

                    return;
                }
            }

            switch (progressType) {
            case ProgressType.WarmUp:
                if (_currentState != ConsoleState.AutoStartWarmUp) {
                    _machine.SetValues (null, null, null, null, ConsoleState.AutoStartWarmUp);
                }
                break;
            case ProgressType.Workout:
                if (_currentState != ConsoleState.AutoStartActive) {
                    _machine.SetValues (null, null, null, null, ConsoleState.AutoStartActive);
                }
                break;
            case ProgressType.CoolDown:
                if (_currentState != ConsoleState.AutoStartCoolDown) {
                    _machine.SetValues (null, null, null, null, ConsoleState.AutoStartCoolDown);
                }
                break;
            default:
                break;
            }
        }

        public void OnBleHeartRateChanged (int heartRate) {
            _client.OnHeartRateBpmChanged (heartRate);
        }

        public void OnBleHeartRateReceived () {
            _isUsingHeartRateMonitor = true;
            _client.OnHeartRateMonitorConnectionChanged (true);
        }

        public void OnBleHeartRateAddressReceived (string mac) {
            _client.OnHeartRateAddressChanged (mac);
        }

        /// <summary>
        /// Becomes true on the first reading that reaches OnStateChanged. HasntBeenRestored
        /// therefore forces that handler to run once after a restore even if the state is
        /// unchanged.
        /// </summary>
        private bool _hasBeenRestored; 
        private bool HasntBeenRestored () {
            return _client.IsBeingRestored && !_hasBeenRestored;
        }

        /// <summary>
        /// Every field uses the same tolerance, ResistanceThreshold, when tested against its
        /// default value.
        /// </summary>
        private bool IsNotDefault(double value) {
            return !ValueUtil.IsDefaultValue (value, ResistanceThreshold);
        }

        public void OnValuesUpdated (ConsoleBasicInfo info) {
            if (_machineInfo == null)
                return;

            var state = info.CurrentState;
            // Besides real state changes, every reading before the workout starts re-enters
            // OnStateChanged. This lets a Ready console keep retrying StartWorkout.
            if (_currentState != state || HasntBeenRestored () || !_hasWorkoutStarted) {
                _hasBeenRestored = true;
                OnStateChanged (state);
            }

            if (IsNotDefault (info.Kph)) {
                var mps = UnitUtil.EnsureMps (SpeedUnit.KPH, info.Kph);
                OnMpsReceived (mps);
            }

            if (IsNotDefault (info.Grade)) {
                OnInclineReceived (info.Grade);
            }

            if (IsNotDefault (info.Resistance)) {
                OnResistanceRecieved (info.Resistance);
            }

            // Only the active phase feeds distance, time and calories into OnWorkoutValueUpdate.
            // That method further discards types that differ from the plan's TargetType.
            if (_currentState == ConsoleState.AutoStartActive) {
                if (IsNotDefault (info.DistanceMeters))
                    OnMetersReceived (info.DistanceMeters);
                if (IsNotDefault (info.TimeSeconds))
                    OnWorkoutValueUpdate (info.TimeSeconds, "seconds");
                if (IsNotDefault (info.Calories))
                    OnWorkoutValueUpdate (info.Calories, "calorie");
            } else if (_currentState == ConsoleState.AutoStartWarmUp) {
                if (IsNotDefault (info.TimeSeconds)) {
                    // Progress is the part of the warm-up timeout not yet covered by TimeSeconds,
                    // divided by the timeout. Cool-down below uses the same formula.
                    var progress = (_warmUpTimeout - info.TimeSeconds) / _warmUpTimeout;
                    OnProgressUpdate (progress, ProgressType.WarmUp);
                }
            } else if (_currentState == ConsoleState.AutoStartCoolDown) {
                if (IsNotDefault (info.TimeSeconds)) {
                    var progress = (_coolDownTimeout - info.TimeSeconds) / _coolDownTimeout;
                    OnProgressUpdate (progress, ProgressType.CoolDown);
                }
            }

            // The service can force sending even before the workout has started.
            SendUpdatedValues (info, force: _service.ShouldForceUpdates);
        }

        /// <summary>
        /// The Ready branch starts a fresh workout. If one has already started, Ready is handled as
        /// Stop, and the return keeps _currentState at Stop, which the inner call set, rather than
        /// Ready.
        /// </summary>
        public virtual void OnStateChanged (ConsoleState newState) {
            switch (newState) {
            case ConsoleState.Ready:
                if (!_isWorkoutDone && !_hasWorkoutStarted) {
                    StartWorkout ();
                } else if (_hasWorkoutStarted) {
                    OnStateChanged (ConsoleState.Stop);
                    return;
                }
                break;
            case ConsoleState.AutoStartActive:
                _hasWorkoutStarted = true;

                // On entering the active phase, the last recorded incline becomes the planned
                // baseline, so it is not compared against a stale planned incline.
                _workoutIncline = _workoutValues.GetWorkoutValue (WorkoutValueType.Incline).Item2;
                _client.OnWorkoutRunning ();
                break;
            case ConsoleState.Pause:
                _client.OnWorkoutPaused (null);
                break;
            case ConsoleState.Stop:
                // The saved workout config is cleared only when the service has recently
                // communicated. The client then receives the collected values, and this object is
                // removed from the service.
                _isWorkoutDone = true;

                if (_service.HasRecentlyCommunicated) {
                    PrefHelper.ClearWorkoutConfig ();
                }

                new Thread (() => {
                }).Start ();

                _client.OnWorkoutStopped (_workoutValues);
                _service.RemoveClient (this);
                break;
            case ConsoleState.Safety:
                _client.OnWorkoutSafetyKey ();
                break;
            case ConsoleState.AutoStartWarmUp:
                // When the plan has no warm-up, a warm-up state from the console is skipped by
                // starting the active phase. Without a cool-down, a cool-down state stops the
                // workout.
                if (_wpl.HasWarmUpAndCoolDown) {
                    _hasWorkoutStarted = true;
                    _client.OnWorkoutWarmUp ();
                } else {
                    _machine.StartWorkout (ConsoleState.AutoStartActive);
                }
                break;
            case ConsoleState.AutoStartCoolDown:
                if (_wpl.HasWarmUpAndCoolDown) {
                    _hasWorkoutStarted = true;
                    _client.OnWorkoutCoolDown ();
                } else {
                    StopWorkout (() => {
                        Logger.L ("Error", "Error Stopping a workout in WorkoutServiceClient.OnStateChanged " + DebugUtil.GetCaller (5, "->"));
                    });
                }
                break;
            default:
                break;
            }

            _currentState = newState;
        }

        /// <summary>
        /// Type strings are compared exactly. For example, an "mps" control of 0.45 is within 0.02
        /// of 0.44704 and does not count, while 2.5 does. Incline and resistance count when any
        /// control is non-zero beyond its threshold.
        /// </summary>
        private void CheckChangeableControls () {
            _hasSpecificSpeed = false;
            _hasSpecificIncline = false;
            _hasSpecificResistance = false;

            foreach (var component in _wpl.Controls) {
                if (component.Type.Equals ("mps") && !IsEqual (component.Value, OneMphInMps, MpsThreshold) && !IsEqual (component.Value, TwoKphInMps, MpsThreshold) && !IsEqual (component.Value, 0, MpsThreshold)) {
                    //if value is not in DEFINED_SPEEDS, then speed is important
                    _hasSpecificSpeed = true;
                } else if (component.Type.Equals ("incline") && !IsEqual (component.Value, 0, InclineThreshold)) {
                    //if component's incline is not 0, then incline is important
                    _hasSpecificIncline = true;
                } else if (component.Type.Equals ("resistance") && !IsEqual (component.Value, 0, ResistanceThreshold)) {
                    //if component's resistance is not 0, then resistance is important
                    _hasSpecificResistance = true;
                }
            }
        }

        protected virtual void OnMpsReceived (double mps) {
            // While the console is idle, paused or in safety, any non-zero reported speed clears
            // the override. The machine is then set to 1 or 2 (by the metric setting) in the
            // user's speed unit, converted to kph, and the reading is neither stored nor sent to
            // the client.
            if (_currentState == ConsoleState.Ready || _currentState == ConsoleState.Safety || _currentState == ConsoleState.Pause) {
                if (mps != 0) {
                    _overriddenMps = OverriddenDefault;
                    _machine.SetKph (UnitUtil.EnsureKph (PrefHelper.GetSpeedUnit (), PrefHelper.IsMetric ? 2d : 1d));
                    return;
                }
            }

            var overridden = false;
            if (!IsAerobic) {
                var isOverridden = !IsEqual (_overriddenMps, OverriddenDefault, MpsThreshold);
                if (_hasSpecificSpeed && IsValOverridden (_workoutMps, mps, MpsThreshold, isOverridden, true)) {
                    // Only the first deviation stores its value. Later deviations leave the
                    // original override value in place, and the change is still reported as
                    // overridden.
                    if (!isOverridden) {

                        _overriddenMps = mps;
                    }
                    overridden = true;
                }
            }
            // The value is recorded and sent to the client whether or not it counts as an
            // override.
            _workoutValues.OnValueUpdated (WorkoutValueType.Mps, mps);
            _client.OnMpsChanged (mps, overridden);
        }

        protected virtual void OnInclineReceived (double incline) {
            var overridden = false;
            var isOverridden = !IsEqual (_overriddenIncline, OverriddenDefault, InclineThreshold);
            // Incline is checked on every console type. checkForNotZero is off, so a drop to zero
            // incline can count as an override.
            if (_hasSpecificIncline && IsValOverridden (_workoutIncline, incline, InclineThreshold, isOverridden)) {
                if (!isOverridden) {
                    _overriddenIncline = incline;
                }
                overridden = true;
            }

            _workoutValues.OnValueUpdated (WorkoutValueType.Incline, incline);
            _client.OnInclineChanged (incline, overridden);
        }


        protected virtual void OnResistanceRecieved (double resistance, bool force = false) {
            var overridden = false;
            if (IsAerobic) {
                var isOverridden = !IsEqual (_overriddenResistance, OverriddenDefault, ResistanceThreshold);
                if (_hasSpecificResistance && IsValOverridden (_workoutResistance, resistance, ResistanceThreshold, isOverridden)) {
                    if (!isOverridden) {
                        _overriddenResistance = resistance;
                    }
                    overridden = true;
                }
            }

            _workoutValues.OnValueUpdated (WorkoutValueType.Resistance, resistance);
            _client.OnResistanceChanged (resistance, overridden);
        }

        /// <summary>
        /// Returns true only if all of these hold: the value differs from the plan (or an override
        /// is already recorded), the plan is not distance-configured, the phase is active, and at
        /// least 2 recorded seconds have passed. For speed, both values must also be non-zero.
        /// Example: planned 3.0, reported 3.5, active, 10 s, time plan gives true.
        /// </summary>
        private bool IsValOverridden (double savedVal, double newVal, double threshold, bool isOverridden, bool checkForNotZero = false) {
            //if equal then nothing has changed
            if (IsEqual (savedVal, newVal, threshold) && !isOverridden)
                return false;

            //if workout type is distance, then incline/speed are never overridden
            if (_wpl.ConfigType == WorkoutConfigType.Distance)
                return false;

            //if not currently running workout, then it's not overridden
            if (_currentState != ConsoleState.AutoStartActive)
                return false;

            if (checkForNotZero) {
                //if saved is zero, it's never overridden.. its ok if we got it to build momentum
                if (IsEqual (savedVal, 0, threshold))
                    return false;

                //if new is zero, it's never overridden.. its ok if var 'at' decreases over time
                if (IsEqual (newVal, 0, threshold))
                    return false;
            }

            // Seconds come from the values store, which SendUpdatedValues fills from console
            // readings.
            if (_workoutValues.GetWorkoutValue (WorkoutValueType.Seconds).Item2 < 2)
                return false;

            return true;
        }

        /// <summary>
        /// Distance is forwarded as a "meters" progress value and only acts when the plan's target
        /// type is "meters".
        /// </summary>
        protected virtual void OnMetersReceived (double meters) {
            var incrementedVals = _workoutValues.GetWorkoutValue (WorkoutValueType.Meters).Item2;
            var distInc = Math.Abs (meters - incrementedVals);

            OnWorkoutValueUpdate (meters, "meters");
        }

        /// <summary>
        /// Strict comparison, so a difference exactly equal to epsilon counts as unequal.
        /// </summary>
        private bool IsEqual (double d1, double d2, double epsilon) {
            return Math.Abs (d1 - d2) < epsilon;
        }

        /// <summary>
        /// Builds the client update from one reading and skips fields at their default. Distance,
        /// time and calories go under workout, warm-up or cool-down keys depending on the current
        /// state. Speed is converted from kph to m/s, and pulse counts only above 30.
        /// </summary>
        Dictionary<WorkoutValueType, double> ToDict (ConsoleBasicInfo info) {
            var dict = new Dictionary<WorkoutValueType, double> ();

            AddToDictIfNotDefault (WorkoutValueType.Mps, info.Kph, dict, convert: d => UnitUtil.EnsureMps (SpeedUnit.KPH, d));
            AddToDictIfNotDefault (WorkoutValueType.Incline, info.Grade, dict);
            AddToDictIfNotDefault (WorkoutValueType.AvgIncline, info.AvgGrade, dict);
            if (_currentState == ConsoleState.AutoStartActive) {
                AddToDictIfNotDefault (WorkoutValueType.Meters, info.DistanceMeters, dict);
                AddToDictIfNotDefault (WorkoutValueType.Seconds, info.TimeSeconds, dict);
                AddToDictIfNotDefault (WorkoutValueType.Calories, info.Calories, dict);
                AddToDictIfNotDefault (WorkoutValueType.LapTimeSeconds, info.LapTimeSeconds, dict);
            } else if (_currentState == ConsoleState.AutoStartWarmUp) {
                AddToDictIfNotDefault (WorkoutValueType.WarmUpMeters, info.DistanceMeters, dict);
                AddToDictIfNotDefault (WorkoutValueType.WarmUpSeconds, info.TimeSeconds, dict);
                AddToDictIfNotDefault (WorkoutValueType.WarmUpCalories, info.Calories, dict);
            } else if (_currentState == ConsoleState.AutoStartCoolDown) {
                AddToDictIfNotDefault (WorkoutValueType.CoolDownMeters, info.DistanceMeters, dict);
                AddToDictIfNotDefault (WorkoutValueType.CoolDownSeconds, info.TimeSeconds, dict);
                AddToDictIfNotDefault (WorkoutValueType.CoolDownCalories, info.Calories, dict);
            }
            AddToDictIfNotDefault (WorkoutValueType.Watts, info.Watts, dict);
            AddToDictIfNotDefault (WorkoutValueType.AvgWatts, info.AvgWatts, dict);
            AddToDictIfNotDefault (WorkoutValueType.Resistance, info.Resistance, dict);
            AddToDictIfNotDefault (WorkoutValueType.Rpm, info.Rpm, dict);
            AddToDictIfNotDefault (WorkoutValueType.VerticalMeterGain, info.VerticalMetersGain, dict);
            AddToDictIfNotDefault (WorkoutValueType.VerticalMeterNet, info.VerticalMetersNet, dict);
            AddToDictIfNotDefault (WorkoutValueType.Bpm, info.CurrentPulse, dict, otherCheck: d => d > 30);
            AddToDictIfNotDefault (WorkoutValueType.AvgBpm, info.AvgPulse, dict, otherCheck: d => d > 30);

            //ALWAYS PUT LAST
            AddToDictIfNotDefault (WorkoutValueType.State, (int)info.CurrentState, dict);

            return dict;
        }

        void AddToDictIfNotDefault (WorkoutValueType type, double value, Dictionary<WorkoutValueType, double> dict, Func<double, double> convert = null, Func<double, bool> otherCheck = null) {
            // State skips the default test and is added only when its integer value is non-zero.
            // Every other field overwrites by key.
            if (type == WorkoutValueType.State && (int)value != 0) {
                dict.Add (type, value);
            } else {
                if (IsNotDefault (value)) {
                    if (otherCheck == null || otherCheck (value)) {
                        if (convert != null) {
                            dict [type] = convert (value);
                        } else {
                            dict [type] = value;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Before the start, readings are dropped unless forced.
        /// </summary>
        void SendUpdatedValues (ConsoleBasicInfo info, bool force = false) {
            if (!_hasWorkoutStarted && !force)
                return;

            var dict = ToDict (info);
            if (_currentState == ConsoleState.AutoStartActive && IsNotDefault (info.DistanceMeters) && IsNotDefault (info.TimeSeconds)) {
                var meters = info.DistanceMeters;
                var seconds = info.TimeSeconds;
                // Average speed is distance over time, for example 1200 m in 600 s gives 2.0 m/s.
                var mps = meters / seconds;

                dict [WorkoutValueType.AvgMps] = mps;
            }

            // The non-short-circuit | makes OnValueUpdated run for every entry, so values are
            // stored even when force already selects them all.
            var valuesUpdated = dict.Where (x => _workoutValues.OnValueUpdated (x.Key, x.Value) | force).ToDictionary (x => x.Key, x => x.Value);
            // When any calorie value changed, the store's derived calories per hour is attached.
            if (valuesUpdated.ContainsKey (WorkoutValueType.Calories) || valuesUpdated.ContainsKey (WorkoutValueType.WarmUpCalories) || valuesUpdated.ContainsKey (WorkoutValueType.CoolDownCalories)) {
                valuesUpdated [WorkoutValueType.CaloriesPerHour] = _workoutValues.GetWorkoutValue (WorkoutValueType.CaloriesPerHour).Item2;
            }
            _client.OnValuesReceived (valuesUpdated);
        }

        public void OnWorkoutValueUpdate (double value, string type) {
            // Progress only counts during an active, unfinished, started workout and only for the
            // plan's own target type, such as "meters" or "seconds".
            if (!_hasWorkoutStarted || _isWorkoutDone || _currentState != ConsoleState.AutoStartActive) {
                return;
            }

            if (!_wpl.TargetType.Equals (type))
                return;
            
            if (CanUpdate (value, _wpl.Controls)) {
                var remaining = GetValuesToRun (at: value, remainingParts: _wpl.Controls);
                if (remaining != null) {
                    SendUpdate (remaining);
                }
            }
                        
            PerformExtraWorkoutUpdates (value);

            // For example, 900 of a 1000 target gives 0.9. With no plan controls, reaching 0.9
            // sends a slow speed, zero incline and the cool-down state.
            var progress = (float)(value / _wpl.TargetValue);
            OnProgressUpdate (progress, ProgressType.Workout);

            if (progress >= .9) {
                if (_wpl.Controls == null || _wpl.Controls.Count == 0) {
                    var workoutDefaultIncline = 0;
                    var speedToSendAtEnd = UnitUtil.EnsureKph (PrefHelper.GetSpeedUnit (), PrefHelper.IsMetric ? 2d : 1d);
                    _machine.SetValues (speedToSendAtEnd, workoutDefaultIncline, null, null, ConsoleState.AutoStartCoolDown);
                }
            }
        }

        /// <summary>
        /// On the first call after a restore, segments strictly before the current value are
        /// dropped without being run. Due segments are removed from the plan list itself, so each
        /// runs once. Example: segments at 0, 60 and 120 with at = 65 returns the first two and
        /// leaves 120.
        /// </summary>
        List<WorkoutValue> GetValuesToRun (double at, List<WorkoutValue> remainingParts) {
            if (_client.IsBeingRestored && !_hasRestored) {
                remainingParts.RemoveAll (x => x.At < at);
                _hasRestored = true;
            }

            var toRun = remainingParts.Where (x => at >= x.At).ToList ();
            if (toRun == null || toRun.Count == 0)
                return null;

            remainingParts.RemoveAll (toRun.Contains);
            return toRun;
        }

        /// <summary>
        /// Subclass hook, called with each accepted progress value.
        /// </summary>
        protected virtual void PerformExtraWorkoutUpdates (double value) {
        }

        /// <summary>
        /// True if any segment is due. The restore pruning in GetValuesToRun only happens once this
        /// passes.
        /// </summary>
        bool CanUpdate (double at, List<WorkoutValue> values) {
            foreach (var val in values) {
                if (at >= val.At)
                    return true;
            }
            return false;
        }

        void SendUpdate (List<WorkoutValue> pendingValues) {
            // All three keys start as null, so SetValues receives null for any value the segments
            // did not set.
            var dict = new Dictionary<string, double?> ();
            dict ["incline"] = null;
            dict ["mps"] = null;
            dict ["resistance"] = null;

            foreach (var comp in pendingValues) {
                var value = comp.Value;
                switch (comp.Type) {
                case "mps":
                    // An override equal to the current planned value is dropped before the new
                    // plan value is adopted. This makes the new value sendable again.
                    if (IsEqual (_workoutMps, _overriddenMps, MpsThreshold)) {
                        _overriddenMps = OverriddenDefault;
                    }
                    // The plan value is clamped to the machine's limits stored in preferences.
                    _workoutMps = MachineInfo.EnsureWithinLimits (value, "mps", PrefHelper.MachineInfo);

                    // The value is written only when no override stands, or on the very first
                    // send. The planned value is still updated either way, for later use by
                    // ResumeWorkoutValue.
                    if (IsEqual (_overriddenMps, OverriddenDefault, MpsThreshold) || !_hasSentInitialValues) {
                        dict ["mps"] = UnitUtil.EnsureKph (SpeedUnit.MPS, _workoutMps);
                    }
                    break;
                case "incline":
                    if (IsEqual (_workoutIncline, _overriddenIncline, InclineThreshold)) {
                        _overriddenIncline = OverriddenDefault;
                    }
                    _workoutIncline = MachineInfo.EnsureWithinLimits (value, "incline", PrefHelper.MachineInfo);

                    if (IsEqual (_overriddenIncline, OverriddenDefault, InclineThreshold) || !_hasSentInitialValues) {
                        dict ["incline"] = _workoutIncline;
                    }
                    break;
                case "resistance":
                    if (IsEqual (_workoutResistance, _overriddenResistance, ResistanceThreshold)) {
                        _overriddenResistance = OverriddenDefault;
                    }

                    var max = PrefHelper.MachineInfo.MaxResistance;
                    var offset = ResistanceThreshold / max;

                    // Resistance is scaled to a fraction of the maximum, less a small offset. For
                    // example, max 20 and value 10 gives 10/20 - 0.1/20 = 0.495.
                    _workoutResistance = (value / max) - offset;

                    if (IsEqual (_overriddenResistance, OverriddenDefault, ResistanceThreshold) || !_hasSentInitialValues) {
                        dict ["resistance"] = _workoutResistance;
                    }
                    break;
                default:
                    break;
                }
            }

            if (dict.Count > 0) {
                //WRITING TO THE MACHINE
                _machine.SetValues (dict ["mps"], dict ["incline"], dict ["resistance"], null, null);
            }
            // After the first send, later sends leave overridden values unchanged.
            _hasSentInitialValues = true;
        }
            
        /// <summary>
        /// Sends all three progress values together, but only when the store reports a change.
        /// </summary>
        public void OnProgressUpdate (double progress, ProgressType type) {
            if (_workoutValues.OnProgressUpdated (type, progress)) {
                var prog = new Dictionary<WorkoutValueType, double> ();
                prog.Add (WorkoutValueType.WorkoutProgress, _workoutValues.GetWorkoutValue (WorkoutValueType.WorkoutProgress).Item2);
                prog.Add (WorkoutValueType.WarmUpProgress, _workoutValues.GetWorkoutValue (WorkoutValueType.WarmUpProgress).Item2);
                prog.Add (WorkoutValueType.CoolDownProgress, _workoutValues.GetWorkoutValue (WorkoutValueType.CoolDownProgress).Item2);

                _client.OnValuesReceived (prog);
            }
        }
    }
}
