using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using DranoVo;

namespace Equipment
{
    /// <summary>
    /// Drives a FitPro console over a link: it sets the system up, polls the workout values, turns
    /// the console's bitfields into ConsoleInfo and ConsoleBasicInfo for the callbacks, and turns
    /// the set-value calls into bitfield writes. A console that reports itself locked is left
    /// locked: it is peeked at, but not set up or written to.
    /// </summary>
    public class EquipmentConsole : IEquipmentConsole, FenreVioProListener, OnCmdReceiveListener
    {
        /// <summary>
        /// Read once after setup: the machine's limits, timeouts and workout goal.
        /// </summary>
        private static readonly BitFieldId[] StartupFields =
        {
            BitFieldId.MAX_KPH, BitFieldId.MIN_KPH, BitFieldId.MAX_GRADE, BitFieldId.MIN_GRADE,
            BitFieldId.MAX_RESISTANCE_LEVEL, BitFieldId.IDLE_TIMEOUT, BitFieldId.PAUSE_TIMEOUT,
            BitFieldId.WARMUP_TIMEOUT, BitFieldId.COOL_DOWN_TIMEOUT, BitFieldId.GOAL_TIME,
            BitFieldId.DISTANCE_GOAL,
        };

        /// <summary>
        /// Polled while connected. WORKOUT_MODE comes first, so it rides in the first periodic
        /// command, and each reply carrying it is reported as one basic info. The goal rides along
        /// for the recovery info, as the console clears it when a workout ends.
        /// </summary>
        private static readonly BitFieldId[] MainFields =
        {
            BitFieldId.WORKOUT_MODE, BitFieldId.KPH, BitFieldId.GRADE, BitFieldId.RESISTANCE,
            BitFieldId.RUNNING_TIME, BitFieldId.DISTANCE, BitFieldId.CALORIES, BitFieldId.PULSE,
            BitFieldId.WATTS, BitFieldId.RPM, BitFieldId.LAP_TIME, BitFieldId.AVERAGE_GRADE,
            BitFieldId.AVERAGE_WATTS, BitFieldId.MAX_PULSE, BitFieldId.VERTICAL_METER_GAIN,
            BitFieldId.VERTICAL_METER_NET, BitFieldId.WARMUP_TIME, BitFieldId.WARMUP_DISTANCE,
            BitFieldId.WARMUP_CALORIES, BitFieldId.COOL_DOWN_TIME, BitFieldId.COOL_DOWN_DISTANCE,
            BitFieldId.COOL_DOWN_CALORIES, BitFieldId.GOAL_TIME, BitFieldId.DISTANCE_GOAL,
        };

        private const int StartupReadTimeoutMs = 10000;

        private readonly IFitProComm _comm;
        private readonly Action<string> _log;
        private readonly List<IConsoleCallback> _callbacks = new List<IConsoleCallback>();
        private readonly object _callbackLock = new object();

        private ConsoleInfo _consoleInfo;
        private ConsoleBasicInfo _lastInfo;
        private ConsoleState? _lastState;
        private bool _isSetUp;
        private volatile bool _workoutReadyPending;
        private ManualResetEventSlim _startupRead;

        public FitProSys FitProSys { get; private set; }

        /// <summary>
        /// Peeks at the console and, unless it is locked, walks its devices (reporting progress),
        /// starts polling and reads the start-up data on a worker thread, which then raises
        /// OnInitialized. The progress listener is also registered as a console callback when it
        /// is one.
        /// </summary>
        public EquipmentConsole(IFitProComm comm, Action<string> log, IFitProConnectionProgress progress)
        {
            _comm = comm;
            _log = log ?? (msg => { });
            var callback = progress as IConsoleCallback;
            if (callback != null)
            {
                AddConsoleCallback(callback);
            }

            FitProSys = FitProSetupHandler.FitProSysQuickPeek(comm);
            if (FitProSys.SystemInformation == null)
            {
                _log("No system information from the console");
                return;
            }
            if (FitProSys.IsLocked)
            {
                _log("The console is locked (software " + FitProSys.Info.SoftwareVersion + "); it is not set up");
                return;
            }

            progress?.InDepthStarted();
            try
            {
                FitProSetupHandler.SetupSystemDevice(FitProSys, progress);
            }
            finally
            {
                progress?.InDepthFinished();
            }
            FitProSys.AddValueChangeListener(this);
            FitProSys.FinishFitProSysSetup(Supported(MainFields), new List<BitFieldId>(), false, true);
            _isSetUp = true;
            _log("Console set up: " + FitProSys.Info.Id.Description);

            if (!FitProSys.IsFromCache)
            {
                new Thread(ReadStartupData) { IsBackground = true }.Start();
            }
        }

        /// <summary>
        /// Reads the limits and timeouts, waits for the reply, and reports the console info to the
        /// callbacks. It blocks, so callers run it off the UI thread.
        /// </summary>
        public void ReadStartupData()
        {
            if (!_isSetUp)
            {
                return;
            }
            var fields = Supported(StartupFields);
            if (fields.Count > 0)
            {
                _startupRead = new ManualResetEventSlim(false);
                FitProSys.ReadBitfield(fields, this);
                if (!_startupRead.Wait(StartupReadTimeoutMs))
                {
                    _log("No reply to the start-up read");
                }
            }
            var info = BuildConsoleInfo();
            Notify(cb => cb.OnInitialized(info));
            // Known once the callbacks hold it: the console's state is reported from then on.
            _consoleInfo = info;
        }

        public string getCachedJsonString()
        {
            return FitProSys?.GetFitProJsonStr();
        }

        public void AddConsoleCallback(IConsoleCallback callback)
        {
            lock (_callbackLock)
            {
                if (callback != null && !_callbacks.Contains(callback))
                {
                    _callbacks.Add(callback);
                }
            }
        }

        public void RemoveConsoleCallback(IConsoleCallback callback)
        {
            lock (_callbackLock)
            {
                _callbacks.Remove(callback);
            }
        }

        public void Initialize()
        {
        }

        /// <summary>
        /// Stops polling and the command handler and drops the callbacks.
        /// </summary>
        public void CleanUp()
        {
            lock (_callbackLock)
            {
                _callbacks.Clear();
            }
            if (_isSetUp)
            {
                _isSetUp = false;
                try
                {
                    FitProSys.RemoveValueChangeListener(this);
                    FitProSys.Dispose();
                }
                catch (Exception e)
                {
                    _log("Clean up: " + e.Message);
                }
            }
        }

        public void GetRecoveryInfo()
        {
            if (!_isSetUp)
            {
                return;
            }
            var info = BuildRecoveryInfo(FitProSys.GetCurrentSystemData());
            Notify(cb => cb.OnRecoveryInfoReceived(info));
        }

        public void GetBasicInfo()
        {
            if (!_isSetUp)
            {
                return;
            }
            var info = BuildBasicInfo(FitProSys.GetCurrentSystemData());
            _lastInfo = info;
            Notify(cb => cb.OnBasicInfoReceived(info));
        }

        public ConsoleInfo GetConsoleInfo()
        {
            return _consoleInfo;
        }

        public ConsoleBasicInfo GetLastInfo()
        {
            return _lastInfo;
        }

        /// <summary>
        /// Writes those of the unit system, the user's weight and the goal (seconds or meters) that
        /// the console takes; once the console has answered, the callbacks hear that the workout is ready.
        /// </summary>
        public void SetPreWorkoutInfo(bool isMetric, double weightKgs, int targetValue, WorkoutGoalType targetType)
        {
            var values = new Dictionary<BitFieldId, object>();
            values[BitFieldId.SYSTEM_UNITS] = isMetric;
            values[BitFieldId.WEIGHT] = weightKgs;
            if (targetType == WorkoutGoalType.Seconds)
            {
                values[BitFieldId.GOAL_TIME] = targetValue;
            }
            else
            {
                values[BitFieldId.DISTANCE_GOAL] = targetValue;
            }
            if (_isSetUp)
            {
                // The values written are read back behind the write; the reply tells the callbacks
                // that the workout is ready, after the caller has returned.
                _workoutReadyPending = Write(values);
                if (_workoutReadyPending)
                {
                    FitProSys.ReadBitfield(Supported(values.Keys), this);
                }
                else
                {
                    Notify(cb => cb.OnWorkoutReady());
                }
            }
        }

        public void StartWarmUp(double startKph, double startIncline)
        {
            SetValues(startKph, startIncline, null, null, ConsoleState.WarmUp);
        }

        public void StartWorkout(double startKph, double startIncline)
        {
            SetValues(startKph, startIncline, null, null, ConsoleState.Running);
        }

        public void StartCoolDown(double startKph, double startIncline)
        {
            SetValues(startKph, startIncline, null, null, ConsoleState.CoolDown);
        }

        public void PauseWorkout()
        {
            SetValues(mode: ConsoleState.Pause);
        }

        public void ResumeWorkout()
        {
            SetValues(mode: ConsoleState.Resume);
        }

        public void StopWorkout()
        {
            SetValues(mode: ConsoleState.Results);
        }

        public void CleanUpWorkout()
        {
            SetValues(mode: ConsoleState.Idle);
        }

        public void SetKph(double kph)
        {
            SetValues(kph: kph);
        }

        public void SetIncline(double incline)
        {
            SetValues(incline: incline);
        }

        public void SetResistance(double resistance)
        {
            SetValues(resistance: resistance);
        }

        public void SetStrapPulse(int bpm)
        {
            SetValues(strapPulse: bpm);
        }

        /// <summary>
        /// Writes the given values in one command. A mode goes to the console only when it is one
        /// of the console's workout modes; the app's own states are not sent.
        /// </summary>
        public void SetValues(double? kph = null, double? incline = null, double? resistance = null, int? strapPulse = null, ConsoleState? mode = null)
        {
            var values = new Dictionary<BitFieldId, object>();
            if (kph != null)
            {
                values[BitFieldId.KPH] = kph.Value;
            }
            if (incline != null)
            {
                values[BitFieldId.GRADE] = incline.Value;
            }
            if (resistance != null)
            {
                values[BitFieldId.RESISTANCE] = resistance.Value;
            }
            if (strapPulse != null)
            {
                values[BitFieldId.PULSE] = strapPulse.Value;
            }
            if (mode != null && (int)mode.Value <= (int)ConsoleState.Locked)
            {
                values[BitFieldId.WORKOUT_MODE] = ModeId.GetEnumFromId((int)mode.Value);
            }
            Write(values);
        }

        /// <summary>
        /// Queues the writable values among those given; returns false when nothing was written.
        /// </summary>
        private bool Write(Dictionary<BitFieldId, object> values)
        {
            if (!_isSetUp)
            {
                return false;
            }
            var writable = FitProSys.Info.GetSupportedWriteBitfields();
            var toWrite = new Dictionary<BitFieldId, object>();
            foreach (var pair in values)
            {
                if (writable.Contains(pair.Key))
                {
                    toWrite[pair.Key] = pair.Value;
                }
            }
            if (toWrite.Count == 0)
            {
                return false;
            }
            FitProSys.WriteBitfield(toWrite);
            return true;
        }

        /// <summary>
        /// Called for every field of every data reply. A reply carrying the workout mode is
        /// reported as basic info, and a change of mode also as recovery info, once the console
        /// info is known, which the app reads when it finds a workout it did not start.
        /// </summary>
        public void handleBitFieldChange(BitFieldId Bitfield, object obj)
        {
            if (Bitfield.Value != BitFieldId.WORKOUT_MODE.Value || !_isSetUp)
            {
                return;
            }
            var data = FitProSys.GetCurrentSystemData();
            var info = BuildBasicInfo(data);
            _lastInfo = info;
            Notify(cb => cb.OnBasicInfoReceived(info));

            if (_lastState != info.CurrentState && _consoleInfo != null)
            {
                _lastState = info.CurrentState;
                var recovery = BuildRecoveryInfo(data);
                Notify(cb => cb.OnRecoveryInfoReceived(recovery));
            }
        }

        /// <summary>
        /// The reply to the start-up read or to the read-back behind the pre-workout values; the data
        /// itself has already been stored by the system.
        /// </summary>
        public void OnCmdReceiveListener(DeviceId devId, CommandId cmdId, StatusId stsId, object obj)
        {
            if (stsId.Id != StatusId.DONE.Id)
            {
                _log("Start-up read: " + stsId.Description);
            }
            _startupRead?.Set();
            if (_workoutReadyPending)
            {
                _workoutReadyPending = false;
                Notify(cb => cb.OnWorkoutReady());
            }
        }

        private ConsoleInfo BuildConsoleInfo()
        {
            var data = FitProSys.GetCurrentSystemData();
            var writable = FitProSys.Info.GetSupportedWriteBitfields();
            var sysInfo = FitProSys.SystemInformation;
            var version = FitProSys.VersionInformation;
            return new ConsoleInfo
            {
                UniqueId = FitProSys.Info.SerialNumber.ToString(),
                ModelNumber = sysInfo.GetModel(),
                PartNumber = sysInfo.GetPartNumber(),
                HardwareVersion = (byte)FitProSys.Info.HardwareVersion,
                // The app reads the firmware's (master library's) version as the software version.
                SoftwareVersion = (byte)(version != null ? version.MasterLibraryVersion : FitProSys.Info.SoftwareVersion),
                MasterLibraryVersion = version != null ? version.MasterLibraryVersion : 0,
                MasterLibraryBuild = version != null ? version.MasterLibraryBuild : 0,
                MachineType = ConsoleTypeHelper.FromDeviceId(FitProSys.Info.Id),
                CanSetKph = writable.Contains(BitFieldId.KPH),
                CanSetIncline = writable.Contains(BitFieldId.GRADE),
                CanSetResistance = writable.Contains(BitFieldId.RESISTANCE),
                MinKph = Number(data, BitFieldId.MIN_KPH),
                MaxKph = Number(data, BitFieldId.MAX_KPH),
                MinIncline = Number(data, BitFieldId.MIN_GRADE),
                MaxIncline = Number(data, BitFieldId.MAX_GRADE),
                MaxResistanceLevel = Number(data, BitFieldId.MAX_RESISTANCE_LEVEL),
                IdleTimeoutSeconds = Seconds(data, BitFieldId.IDLE_TIMEOUT),
                PauseTimeoutSeconds = Seconds(data, BitFieldId.PAUSE_TIMEOUT),
                WarmUpTimeoutSeconds = Seconds(data, BitFieldId.WARMUP_TIMEOUT),
                CoolDownTimeoutSeconds = Seconds(data, BitFieldId.COOL_DOWN_TIMEOUT),
            };
        }

        /// <summary>
        /// Time, distance and calories come from the warm-up or cool-down fields while the console
        /// is in that mode and reports them.
        /// </summary>
        private static ConsoleBasicInfo BuildBasicInfo(Dictionary<BitFieldId, object> data)
        {
            var state = State(data);
            var pulse = Find(data, BitFieldId.PULSE) as Pulse;
            var info = new ConsoleBasicInfo
            {
                CurrentState = state,
                Kph = Number(data, BitFieldId.KPH),
                Grade = Number(data, BitFieldId.GRADE),
                AvgGrade = Number(data, BitFieldId.AVERAGE_GRADE),
                Resistance = Number(data, BitFieldId.RESISTANCE),
                TimeSeconds = Number(data, BitFieldId.RUNNING_TIME),
                DistanceMeters = Number(data, BitFieldId.DISTANCE),
                Calories = Number(data, BitFieldId.CALORIES),
                LapTimeSeconds = Number(data, BitFieldId.LAP_TIME),
                Watts = Number(data, BitFieldId.WATTS),
                AvgWatts = Number(data, BitFieldId.AVERAGE_WATTS),
                Rpm = Number(data, BitFieldId.RPM),
                VerticalMetersGain = Number(data, BitFieldId.VERTICAL_METER_GAIN),
                VerticalMetersNet = Number(data, BitFieldId.VERTICAL_METER_NET),
                CurrentPulse = pulse != null ? pulse.UserPulse : ValueUtil.DefaultValue,
                AvgPulse = pulse != null ? pulse.Average : ValueUtil.DefaultValue,
                MaxPulse = Number(data, BitFieldId.MAX_PULSE),
            };
            if (state == ConsoleState.WarmUp && Find(data, BitFieldId.WARMUP_TIME) != null)
            {
                info.TimeSeconds = Number(data, BitFieldId.WARMUP_TIME);
                info.DistanceMeters = Number(data, BitFieldId.WARMUP_DISTANCE);
                info.Calories = Number(data, BitFieldId.WARMUP_CALORIES);
            }
            else if (state == ConsoleState.CoolDown && Find(data, BitFieldId.COOL_DOWN_TIME) != null)
            {
                info.TimeSeconds = Number(data, BitFieldId.COOL_DOWN_TIME);
                info.DistanceMeters = Number(data, BitFieldId.COOL_DOWN_DISTANCE);
                info.Calories = Number(data, BitFieldId.COOL_DOWN_CALORIES);
            }
            return info;
        }

        private static ConsoleRecoveryInfo BuildRecoveryInfo(Dictionary<BitFieldId, object> data)
        {
            var seconds = Number(data, BitFieldId.GOAL_TIME);
            var meters = Number(data, BitFieldId.DISTANCE_GOAL);
            return new ConsoleRecoveryInfo
            {
                CurrentState = State(data),
                TargetSeconds = ValueUtil.IsDefaultValue(seconds, 0.1) ? 0 : (int)seconds,
                TargetMeters = ValueUtil.IsDefaultValue(meters, 0.1) ? 0 : (int)meters,
            };
        }

        private static ConsoleState State(Dictionary<BitFieldId, object> data)
        {
            var mode = Find(data, BitFieldId.WORKOUT_MODE) as ModeId;
            return mode != null ? (ConsoleState)mode.GetValue() : ConsoleState.Unknown;
        }

        private static object Find(Dictionary<BitFieldId, object> data, BitFieldId id)
        {
            foreach (var pair in data)
            {
                if (pair.Key.Value == id.Value)
                {
                    return pair.Value;
                }
            }
            return null;
        }

        private static double Number(Dictionary<BitFieldId, object> data, BitFieldId id)
        {
            var value = Find(data, id);
            if (value == null || value is bool)
            {
                return ValueUtil.DefaultValue;
            }
            return Convert.ToDouble(value);
        }

        private static int Seconds(Dictionary<BitFieldId, object> data, BitFieldId id)
        {
            var value = Number(data, id);
            return ValueUtil.IsDefaultValue(value, 0.1) ? 0 : (int)value;
        }

        private List<BitFieldId> Supported(IEnumerable<BitFieldId> fields)
        {
            return fields.Where(id => FitProSys.Info.SupportedBitFields.Contains(id)).ToList();
        }

        private void Notify(Action<IConsoleCallback> call)
        {
            List<IConsoleCallback> callbacks;
            lock (_callbackLock)
            {
                callbacks = _callbacks.ToList();
            }
            foreach (var cb in callbacks)
            {
                try
                {
                    call(cb);
                }
                catch (Exception e)
                {
                    _log("Console callback failed: " + e.Message);
                }
            }
        }
    }
}
