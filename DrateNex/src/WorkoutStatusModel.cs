/*
 * Holds a JSON-serializable snapshot of a running workout: the public metrics plus private
 * per-ProgressType lists for progress, meters, calories and seconds, all opted in for
 * serialization. The Wpl constructor fills those lists with three slots and records whether the
 * workout targets meters or seconds. Each Get/Set pair reads and writes the same list, using the
 * ProgressType cast to int as the key. The pace methods turn the stored Mps into formatted times.
 */
using System;
using Newtonsoft.Json;
using xamarinvelrenia;

namespace DrateNex
{
    [JsonObject(MemberSerialization.OptIn)]
    public class WorkoutStatusModel
    {

        [JsonProperty]
        public double Mps { get; set; }
        [JsonProperty]
        public double AvgMps { get; set; }
        [JsonProperty]
        public double Incline { get; set; }
        [JsonProperty]
        public double AvgIncline { get; set; }
        [JsonProperty]
        public double Resistance { get; set; }
        [JsonProperty]
        public double CalsPerHour { get; set; }
        [JsonProperty]
        public double VerticalMetersGain { get; set; }
        [JsonProperty]
        public double VerticalMetersNet { get; set; }
        [JsonProperty]
        public double SecondsLeft { get; set; }
        [JsonProperty]
        public double MetersLeft { get; set; }
        [JsonProperty]
        public double TargetMeters { get; set; }
        [JsonProperty]
        public double TargetSeconds { get; set; }
        [JsonProperty]
        public int Bpm { get; set; }
        [JsonProperty]
        public int AvgBpm { get; set; }
        [JsonProperty]
        public int LapsCompleted { get; set; }
        [JsonProperty]
        public int LapTime { get; set; }
        [JsonProperty]
        public int Watts { get; set; }
        [JsonProperty]
        public int AvgWatts { get; set; }
        [JsonProperty]
        public int Rpm { get; set; }
        [JsonProperty]
        public bool IsMeterWorkout { get; set; }
        [JsonProperty]
        public bool IsTimeWorkout { get; set; }

        /// <summary>
        /// These lists are private but marked for JSON, so a serialized model keeps them even
        /// though callers only reach them through the Get/Set methods.
        /// </summary>
        [JsonProperty]
        private ValueList<double> _progress;
        [JsonProperty]
        private ValueList<double> _meters;
        [JsonProperty]
        private ValueList<double> _calories;
        [JsonProperty]
        private ValueList<int> _seconds;
        /// <summary>
        /// Only this backing field is marked, so JSON carries the type once; the ProgressType
        /// property just passes it through.
        /// </summary>
        [JsonProperty]
        private ProgressType _progressType;
         
        public ProgressType ProgressType
        {
            get
            {
                return _progressType;
            }
            set
            {
                _progressType = value;
            }
        }

        /// <summary>
        /// Init is not called here, so the four lists stay null unless JSON deserialization fills
        /// them, and every Get/Set method depends on them.
        /// </summary>
        public WorkoutStatusModel()
        {
        }

        public WorkoutStatusModel(Wpl workout)
        {
            Init();

            // TargetType is compared case-sensitively and must not be null; any other value leaves
            // both flags false and both targets at zero, as set by Init.
            if (workout.TargetType.Equals("meters"))
            {
                IsMeterWorkout = true;
                TargetMeters = workout.TargetValue;
            }
            else if (workout.TargetType.Equals("seconds"))
            {
                IsTimeWorkout = true;
                TargetSeconds = workout.TargetValue;
            }
        }

        /// <summary>
        /// Keys 0, 1 and 2 are added to every list, so a ProgressType must cast to one of these for
        /// the getters to find a slot.
        /// </summary>
        private void Init()
        {
            _progress = new ValueList<double>();
            _meters = new ValueList<double>();
            _calories = new ValueList<double>();
            _seconds = new ValueList<int>();

            // Progress slots start at -1 while meters, calories and seconds start at 0.
            _progress.Add(0, -1);
            _progress.Add(1, -1);
            _progress.Add(2, -1);

            _meters.Add(0, 0);
            _meters.Add(1, 0);
            _meters.Add(2, 0);

            _calories.Add(0, 0);
            _calories.Add(1, 0);
            _calories.Add(2, 0);

            _seconds.Add(0, 0);
            _seconds.Add(1, 0);
            _seconds.Add(2, 0);

            IsMeterWorkout = false;
            IsTimeWorkout = false;
            TargetMeters = 0;
            TargetSeconds = 0;
            Watts = 0;
        }

        public double GetMeters(ProgressType type)
        {
            return _meters[(int)type].Value;
        }

        /// <summary>
        /// The setters call Add again with a key that Init has already added, and the getters read
        /// that same key back through the indexer's Value.
        /// </summary>
        public void SetMeters(double meters, ProgressType type)
        {
            _meters.Add((int)type, meters);
        }

        public int GetSeconds(ProgressType type)
        {
            return _seconds[(int)type].Value;
        }

        public void SetSeconds(int seconds, ProgressType type)
        {
            _seconds.Add((int)type, seconds);
        }

        public double GetCalories(ProgressType type)
        {
            return _calories[(int)type].Value;
        }

        public void SetCalories(double calories, ProgressType type)
        {
            _calories.Add((int)type, calories);
        }

        public string GetPaceString()
        {
            var sUnit = PrefHelper.GetSpeedUnit();
            // Mps is converted to the speed unit stored in preferences and rounded to one decimal
            // before the pace is derived, so the pace follows the rounded speed.
            double speed = UnitUtil.Round(UnitUtil.Ensure(SpeedUnit.MPS, sUnit, Mps), 1);
            int paceSeconds = UnitUtil.PaceFromSpeed(sUnit, speed);
            // A negative result from PaceFromSpeed is shown as zero elapsed time.
            return UnitUtil.FormatElapsedTime(paceSeconds < 0 ? 0 : paceSeconds);
        }

        public string GetLapPaceString()
        {
            // This is the number of seconds needed to cover 400 at the current Mps: with Mps 3.2,
            // 400 / 3.2 gives 125 seconds. A zero or negative speed skips the division and formats
            // 0.
            return UnitUtil.FormatElapsedTime(Mps > 0 ? (int)Math.Round(400d / Mps) : 0);
        }

        public void SetProgress(double progress, ProgressType type)
        {
            _progress.Add((int)type, progress);
        }

        public double GetProgress(ProgressType type)
        {
            return _progress[(int)type].Value;
        }
    }
}
