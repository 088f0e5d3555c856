/*
 * Holds the live values of one workout. OnValueUpdated and OnProgressUpdated take readings, drop
 * those within a tolerance of the current value, and report whether anything changed. Speed,
 * distance, incline, calories, heart rate and resistance accumulate as series stamped with the
 * workout time in milliseconds, so each reading is timed by the last Seconds update; the other
 * values are single fields. GetWorkoutValue reads back the latest value, and ToDict,
 * GetSummaryValues and GetValuesForGraphing build views over it.
 */
using System;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using Android.Support.V7.Util;
using xamarinvelrenia;

namespace DrateNex
{
    /// <summary>
    /// Opt-in serialization, so the private fields are written and read only through their
    /// JsonProperty marks.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class WorkoutValues
    {
        /// <summary>
        /// _bpm through _resistance are time series keyed by milliseconds of workout time.
        /// </summary>
        [JsonProperty]
        private ValueList<double> _bpm;
        [JsonProperty]
        private ValueList<double> _calories;
        [JsonProperty]
        private ValueList<double> _incline;
        [JsonProperty]
        private ValueList<double> _meters;
        [JsonProperty]
        private ValueList<double> _mps;
        [JsonProperty]
        private ValueList<double> _resistance;
        [JsonProperty]
        private double _workoutProgress;
        [JsonProperty]
        private double _warmUpProgress;
        [JsonProperty]
        private double _coolDownProgress;
        [JsonProperty]
        private double _avgBpm;
        [JsonProperty]
        private double _avgIncline;
        [JsonProperty]
        private double _avgMps;
        [JsonProperty]
        private int _currentSeconds;
        [JsonProperty]
        private int _warmUpSeconds;
        [JsonProperty]
        private int _coolDownSeconds;
        [JsonProperty]
        private int _lapTimeSeconds;
        [JsonProperty]
        private double _warmUpMeters;
        [JsonProperty]
        private double _coolDownMeters;
        [JsonProperty]
        private double _warmUpCalories;
        [JsonProperty]
        private double _coolDownCalories;
        [JsonProperty]
        private double _verticalMeterGain;
        [JsonProperty]
        private double _verticalMeterNet;
        [JsonProperty]
        private int _watts;
        [JsonProperty]
        private int _avgWatts;
        [JsonProperty]
        private int _rpm;
        [JsonProperty]
        private int _stateType;
        /// <summary>
        /// For each value type, the workout time in milliseconds at which it was last logged; used
        /// to throttle logging.
        /// </summary>
        [JsonProperty]
        private Dictionary<WorkoutValueType, long?> _logTimes;

        /// <summary>
        /// Every series and the log map start empty rather than null.
        /// </summary>
        public WorkoutValues()
        {
            _bpm = new ValueList<double>();
            _calories = new ValueList<double>();
            _incline = new ValueList<double>();
            _meters = new ValueList<double>();
            _mps = new ValueList<double>();
            _resistance = new ValueList<double>();
            _stateType = 0;
            _logTimes = new Dictionary<WorkoutValueType, long?>();
        }

        /// <summary>
        /// Epsilon is the dedupe tolerance for most double values; speed samples use the finer
        /// MpsEpsilon.
        /// </summary>
        private const double Epsilon = 0.1;
        private const double MpsEpsilon = 0.01;

        /// <summary>
        /// Progress values are compared exactly, so any change, however small, is stored and
        /// reported; unknown progress types return false.
        /// </summary>
        public bool OnProgressUpdated(ProgressType type, double value)
        {
            switch (type)
            {
                case ProgressType.WarmUp:
                    if (_warmUpProgress == value)
                    {
                        return false;
                    }
                    _warmUpProgress = value;
                    return true;
                case ProgressType.Workout:
                    if (_workoutProgress == value)
                    {
                        return false;
                    }
                    _workoutProgress = value;
                    return true;
                case ProgressType.CoolDown:
                    if (_coolDownProgress == value)
                    {
                        return false;
                    }
                    _coolDownProgress = value;
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns true when the reading changed stored state, and false for a duplicate or an
        /// out-of-range reading. NaN and infinities become 0 first, so they compare as a reading of
        /// zero.
        /// </summary>
        public bool OnValueUpdated(WorkoutValueType valueType, double value)
        {
            value = double.IsInfinity(value) || double.IsNaN(value) ? 0 : value;
            switch (valueType)
            {
                case WorkoutValueType.Seconds:
                    // Integer values are truncated before comparing: with 12 stored, a reading of
                    // 12.9 gives false.
                    if (_currentSeconds == (int) value)
                    {
                        return false;
                    }
                    _currentSeconds = (int) value;
                    break;
                case WorkoutValueType.State:
                    var state = (int) value;
                    if (_stateType == state)
                    {
                        return false;
                    }
                    _stateType = state;
                    break;
                case WorkoutValueType.AvgMps:
                    // Example: with 2.00 stored, a reading of 2.05 differs by 0.05, under 0.1, so
                    // nothing changes; 2.15 would be stored.
                    if (Math.Abs(_avgMps - value) < Epsilon)
                    {
                        return false;
                    }
                    _avgMps = value;
                    break;
                case WorkoutValueType.AvgIncline:
                    if (Math.Abs(_avgIncline - value) < Epsilon)
                    {
                        return false;
                    }
                    _avgIncline = value;
                    break;
                case WorkoutValueType.Bpm:
                    // Heart rate must lie strictly between 30 and 240: 30 and 240 are rejected,
                    // while 31 and 239 are accepted.
                    if (value <= 30 || value >= 240)
                        return false;
                    var bpmList = GetArrayFromValueType(valueType);
                    // A repeat within 0.1 of the last stored bpm is dropped; Count is checked
                    // first because the series may be empty.
                    if (bpmList.Count > 0 && Math.Abs(GetCurrentValue(bpmList) - value) < Epsilon)
                    {
                        return false;
                    }

                    // Stamped with the last Seconds value in milliseconds: at 95 seconds the key
                    // is 95000.
                    bpmList.Add((_currentSeconds * 1000), value);
                    break;
                case WorkoutValueType.AvgBpm:
                    // Average heart rate has only an upper bound; 240 or more is rejected.
                    if (Math.Abs(_avgBpm - value) < Epsilon || value >= 240)
                    {
                        return false;
                    }
                    _avgBpm = value;
                    break;
                case WorkoutValueType.WarmUpCalories:
                    if (Math.Abs(_warmUpCalories - value) < Epsilon)
                    {
                        return false;
                    }
                    _warmUpCalories = value;
                    break;
                case WorkoutValueType.WarmUpMeters:
                    if (Math.Abs(_warmUpMeters - value) < Epsilon)
                    {
                        return false;
                    }
                    _warmUpMeters = value;
                    break;
                case WorkoutValueType.WarmUpSeconds:
                    if (_warmUpSeconds == (int) value)
                    {
                        return false;
                    }
                    _warmUpSeconds = (int) value;
                    break;
                case WorkoutValueType.CoolDownCalories:
                    if (Math.Abs(_coolDownCalories - value) < Epsilon)
                    {
                        return false;
                    }
                    _coolDownCalories = value;
                    break;
                case WorkoutValueType.CoolDownMeters:
                    if (Math.Abs(_coolDownMeters - value) < Epsilon)
                    {
                        return false;
                    }
                    _coolDownMeters = value;
                    break;
                case WorkoutValueType.CoolDownSeconds:
                    if (_coolDownSeconds == (int) value)
                    {
                        return false;
                    }
                    _coolDownSeconds = (int) value;
                    break;
                case WorkoutValueType.LapTimeSeconds:
                    if (_lapTimeSeconds == (int) value)
                    {
                        return false;
                    }
                    _lapTimeSeconds = (int) value;
                    break;
                case WorkoutValueType.VerticalMeterNet:
                    if (Math.Abs(_verticalMeterNet - value) < Epsilon)
                    {
                        return false;
                    }
                    _verticalMeterNet = value;
                    break;
                case WorkoutValueType.VerticalMeterGain:
                    if (Math.Abs(_verticalMeterGain - value) < Epsilon)
                    {
                        return false;
                    }
                    _verticalMeterGain = value;
                    break;
                case WorkoutValueType.Mps:
                    // Speed is compared with the last sample at 0.01: after 3.00, a reading of
                    // 3.005 is dropped and 3.02 is added.
                    if (_mps.Count > 0 && Math.Abs(_mps.Last()- value) < MpsEpsilon)
                    {
                        return false;
                    }
                    _mps.Add((_currentSeconds * 1000), value);
                    break;
                case WorkoutValueType.Watts:
                    if (_watts == (int) value)
                    {
                        return false;
                    }
                    _watts = (int) value;
                    break;
                case WorkoutValueType.Rpm:
                    if (_rpm == (int) value)
                    {
                        return false;
                    }
                    _rpm = (int) value;
                    break;
                case WorkoutValueType.AvgWatts:
                    if (_avgWatts == (int) value)
                    {
                        return false;
                    }
                    _avgWatts = (int) value;
                    break;
                default:
                    // The remaining series types (meters, incline, calories, resistance) follow
                    // the same dedupe-then-append rule as heart rate.
                    var currentList = GetArrayFromValueType(valueType);
                    if (currentList.Count > 0 && Math.Abs(GetCurrentValue(currentList) - value) < Epsilon)
                    {
                        return false;
                    }
                    currentList.Add((_currentSeconds * 1000), value);
                    break;
            }

            //make sure there is enough time in between writes
            var lastLogTime = _logTimes.ContainsKey(valueType) ? _logTimes[valueType] : 0;
            var newLogTime = (_currentSeconds*1000);
            int minDifference = 5000;
            if(newLogTime - lastLogTime >= minDifference)
            {
                // State values are printed as ConsoleState names.
                Logger.L(LogTags.Machine, valueType + ": " + (valueType == WorkoutValueType.State ? ((Equipment.ConsoleState) (int) value).ToString() : value.ToString()));
                _logTimes[valueType] = newLogTime;
            }
            return true;
        }

        /// <summary>
        /// Seconds and State come straight from their fields. For other types, a series that exists
        /// but is empty gives 0. Otherwise the last sample is taken, or 0 when the type has no
        /// series, and the switch below then overrides that with the matching single field.
        /// </summary>
        public Tuple<WorkoutValueType, double> GetWorkoutValue(WorkoutValueType valueType)
        {
            switch (valueType == WorkoutValueType.Seconds)
            {
                case true:
                    return new Tuple<WorkoutValueType, double>(valueType, _currentSeconds);
            }

            switch (valueType == WorkoutValueType.State)
            {
                case true:
                    return new Tuple<WorkoutValueType, double>(valueType, _stateType);
                default:
                    var values = GetArrayFromValueType(valueType);
                    switch (values != null && values.Count == 0)
                    {
                        case true:
                            return new Tuple<WorkoutValueType, double>(valueType, 0);
                    }
                    var result = GetCurrentValue(values);
                    switch (valueType)
                    {
                        case WorkoutValueType.CaloriesPerHour:
                            // Calories per hour is derived rather than stored. The current incline
                            // and speed (0 when those series are empty), a 3600-second span and
                            // the account weight go to the road-bike formula for aerobic consoles
                            // and to the treadmill formula otherwise.
                            var incline = GetWorkoutValue(WorkoutValueType.Incline).Item2;
                            var speed = GetWorkoutValue(WorkoutValueType.Mps).Item2;
                            var weight = IfitAccountManager.WeightKgs;
                            if (PrefHelper.MachineInfo != null && PrefHelper.MachineInfo.ConsoleInfo != null && DranoVo.ConsoleTypeHelper.IsAerobic(PrefHelper.MachineInfo.ConsoleInfo.MachineType))
                            {
                                result = CalorieUtil.CaloriesBurnedRoadBike(speed, incline, 3600, weight);
                            }
                            else
                            {
                                result = CalorieUtil.CaloriesBurnedTreadmill(speed, incline, 3600, weight);
                            }
                            break;
                        case WorkoutValueType.WorkoutProgress:
                            result = _workoutProgress;
                            break;
                        case WorkoutValueType.WarmUpProgress:
                            result = _warmUpProgress;
                            break;
                        case WorkoutValueType.CoolDownProgress:
                            result = _coolDownProgress;
                            break;
                        case WorkoutValueType.AvgBpm:
                            result = _avgBpm;
                            break;
                        case WorkoutValueType.AvgIncline:
                            result = _avgIncline;
                            break;
                        case WorkoutValueType.AvgMps:
                            result = _avgMps;
                            break;
                        case WorkoutValueType.WarmUpSeconds:
                            result = _warmUpSeconds;
                            break;
                        case WorkoutValueType.WarmUpCalories:
                            result = _warmUpCalories;
                            break;
                        case WorkoutValueType.WarmUpMeters:
                            result = _warmUpMeters;
                            break;
                        case WorkoutValueType.CoolDownSeconds:
                            result = _coolDownSeconds;
                            break;
                        case WorkoutValueType.CoolDownCalories:
                            result = _coolDownCalories;
                            break;
                        case WorkoutValueType.CoolDownMeters:
                            result = _coolDownMeters;
                            break;
                        case WorkoutValueType.LapTimeSeconds:
                            result = _lapTimeSeconds;
                            break;
                        case WorkoutValueType.VerticalMeterNet:
                            result = _verticalMeterNet;
                            break;
                        case WorkoutValueType.VerticalMeterGain:
                            result = _verticalMeterGain;
                            break;
                        case WorkoutValueType.Watts:
                            result = _watts;
                            break;
                        case WorkoutValueType.AvgWatts:
                            result = _avgWatts;
                            break;
                        case WorkoutValueType.Rpm:
                            result = _rpm;
                            break;
                    }
                    return new Tuple<WorkoutValueType, double>(valueType, result);
            }
        }

        /// <summary>
        /// A null series counts as 0, which gives scalar types a default before their field
        /// overrides it.
        /// </summary>
        private double GetCurrentValue(ValueList<double> values)
        {
            return values == null ? 0 : values.Last();
        }

        /// <summary>
        /// Only the six series types map to a list; every other type returns null.
        /// </summary>
        public ValueList<double> GetArrayFromValueType(WorkoutValueType valueType)
        {
            switch (valueType)
            {
                case WorkoutValueType.Mps:
                    return _mps;
                case WorkoutValueType.Meters:
                    return _meters;
                case WorkoutValueType.Incline:
                    return _incline;
                case WorkoutValueType.Calories:
                    return _calories;
                case WorkoutValueType.Bpm:
                    return _bpm;
                case WorkoutValueType.Resistance:
                    return _resistance;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Returns the live series objects rather than copies, so later updates show in these
        /// lists; calories and resistance are left out.
        /// </summary>
        public Dictionary<WorkoutValueType, ValueList<double>> GetValuesForGraphing()
        {
            var dict = new Dictionary<WorkoutValueType, ValueList<double>>();
            dict.Add(WorkoutValueType.Mps, _mps);
            dict.Add(WorkoutValueType.Meters, _meters);
            dict.Add(WorkoutValueType.Incline, _incline);
            dict.Add(WorkoutValueType.Bpm, _bpm);
            return dict;
        }

        /// <summary>
        /// Every enum member is read through GetWorkoutValue, so derived values such as calories
        /// per hour are computed here too.
        /// </summary>
        public Dictionary<WorkoutValueType, double> ToDict()
        {
            var dict = new Dictionary<WorkoutValueType, double>();
            foreach (WorkoutValueType prop in Enum.GetValues(typeof(WorkoutValueType)))
            {
                dict[prop] = GetWorkoutValue(prop).Item2;
            }
            return dict;
        }

        /// <summary>
        /// The order is fixed: nine current values, then the maximum heart rate last.
        /// </summary>
        public List<Tuple<WorkoutValueType, double>> GetSummaryValues()
        {
            var list = new List<Tuple<WorkoutValueType, double>>();
            list.Add(GetWorkoutValue(WorkoutValueType.Seconds));
            list.Add(GetWorkoutValue(WorkoutValueType.AvgMps));
            list.Add(GetWorkoutValue(WorkoutValueType.Meters));
            list.Add(GetWorkoutValue(WorkoutValueType.Calories));
            list.Add(GetWorkoutValue(WorkoutValueType.AvgIncline));
            list.Add(GetWorkoutValue(WorkoutValueType.AvgBpm));
            list.Add(GetWorkoutValue(WorkoutValueType.WorkoutProgress));
            list.Add(GetWorkoutValue(WorkoutValueType.WarmUpProgress));
            list.Add(GetWorkoutValue(WorkoutValueType.CoolDownProgress));
            // The maximum bpm is 0 when no reading is stored.
            list.Add(GetMaxValue(WorkoutValueType.Bpm));
            return list;
        }

        /// <summary>
        /// Returns null instead of a tuple when the type has no series.
        /// </summary>
        private Tuple<WorkoutValueType, double> GetMaxValue(WorkoutValueType valueType)
        {
            var list = GetArrayFromValueType(valueType);
            return list != null ? new Tuple<WorkoutValueType, double>(valueType, list.Max()) : null;
        }
    }
}
