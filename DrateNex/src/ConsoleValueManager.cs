/*
 * Readings arrive one at a time through the On methods, which write each value into the shared
 * WorkoutStatusModel and then call PostUpdates with the matching UpdateType. PostUpdates reads the
 * values back from the model, formats strings for the flipper listeners and builds the typed event
 * objects sent through MessageManager under string keys. Distance, time and calories are kept per
 * phase. SetProgressType chooses which phase's value those updates report, so it must be called
 * before the values of a new phase are posted. A full refresh, made by calling PostUpdates with no
 * types, walks the whole UpdateType enum in declaration order.
 */
using System;
using System.Collections.Generic;
using xamarinvelrenia;
using Equipment;

namespace DrateNex
{
    /// <summary>
    /// Singleton that stores machine readings in a WorkoutStatusModel and sends each one two ways:
    /// a formatted string to flipper listeners and an event object through MessageManager.
    /// </summary>
    public class ConsoleValueManager
    {
        /// <summary>
        /// The setter can swap the model while the instance lives, and every On method and
        /// PostUpdates then work on whichever model is current.
        /// </summary>
        public WorkoutStatusModel Model { get; set; }

        /// <summary>
        /// Only PostUpdates reaches these delegates, through SendFlipperListenerUpdate, and each
        /// one receives a value type with an already formatted string, never a raw number.
        /// </summary>
        HashSet<Action<FlipperValueType, string>> _listeners;
        /// <summary>
        /// Created lazily by getInstance and cleared by SetNullInstance; there is no other way to
        /// build a manager because the constructor is private.
        /// </summary>
        private static ConsoleValueManager _instance;

        /// <summary>
        /// Private, so the listener set starts empty each time getInstance creates a new instance.
        /// </summary>
        private ConsoleValueManager(WorkoutStatusModel model)
        {
            Model = model;
            _listeners = new HashSet<Action<FlipperValueType, string>>();
        }

        public void OnMetersUpdate(double meters)
        {
            // Machine distance is always stored under Workout, but the Meters update reports the
            // current phase's total, so during warm-up it shows the warm-up value instead.
            Model.SetMeters(meters, ProgressType.Workout);
            // The distance is posted before the lap count below is worked out, so listeners of
            // this Meters update see the model before LapsCompleted changes.
            PostUpdates(UpdateType.Meters);

            // One lap is taken as 400 meters and cut to a whole number, for example 1250.7 meters
            // gives (int)1250 / 400 = 3 laps. The lap count only reaches listeners when a Lap
            // update is posted.
            Model.LapsCompleted = (int)meters / 400;
            if (Model.ProgressType == ProgressType.Workout)
            {
                if (Model.IsMeterWorkout)
                {
                    // Remaining distance is clamped at 0, for example target 5000 and 5200 done
                    // gives 0, not -200. It is only computed during the Workout phase of a
                    // meter-goal workout.
                    double metersLeft = Model.TargetMeters - meters;
                    Model.MetersLeft = metersLeft > 0 ? metersLeft : 0;

                    PostUpdates(UpdateType.MetersLeft);
                }
            }
        }

        /// <summary>
        /// A Lap update sends both the lap count and the lap time, so this is the call that carries
        /// the lap count computed in OnMetersUpdate to listeners.
        /// </summary>
        public void OnLapTimeUpdate(int seconds)
        {
            Model.LapTime = seconds;
            PostUpdates(UpdateType.Lap);
        }

        /// <summary>
        /// Elapsed time is stored under Workout like distance, while the Seconds update reports the
        /// seconds of the current phase.
        /// </summary>
        public void OnTimeSecondsUpdate(int seconds)
        {
            Model.SetSeconds(seconds, ProgressType.Workout);
            PostUpdates(UpdateType.Seconds);

            if (Model.ProgressType == ProgressType.Workout)
            {
                if (Model.IsTimeWorkout)
                {
                    // Same clamp for time goals: target 1800 and 1900 seconds done gives 0 left.
                    // Nothing is computed during warm-up or cool-down.
                    double secondsLeft = Model.TargetSeconds - seconds;
                    Model.SecondsLeft = secondsLeft > 0 ? secondsLeft : 0;

                    PostUpdates(UpdateType.SecondsLeft);
                }
            }
        }

        /// <summary>
        /// Stored under Workout; the Cals update reports the current phase's total, which matches
        /// the stored value only during the Workout phase.
        /// </summary>
        public void OnCaloriesUpdate(double cals)
        {
            Model.SetCalories(cals, ProgressType.Workout);
            PostUpdates(UpdateType.Cals);

        }

        /// <summary>
        /// Stored as given; the flipper string later cuts it to a whole number, while the event
        /// keeps the decimals.
        /// </summary>
        public void OnCaloriesPerHourUpdate(double calsPerHour)
        {
            Model.CalsPerHour = calsPerHour;
            PostUpdates(UpdateType.CalsPerHour);
        }

        /// <summary>
        /// No flipper string is made for incline, only an incline event.
        /// </summary>
        public void OnInclineUpdate(double incline)
        {
            Model.Incline = incline;
            PostUpdates(UpdateType.Incline);
        }

        public void OnAvgInclineUpdate(double avgIncline)
        {
            Model.AvgIncline = avgIncline;
            PostUpdates(UpdateType.AvgIncline);
        }

        public void OnVerticalMetersGainUpdate(double elevationGained)
        {
            Model.VerticalMetersGain = elevationGained;
            PostUpdates(UpdateType.VerticalMetersGain);
        }

        public void OnVerticalMetersNetUpdate(double elevationNet)
        {
            Model.VerticalMetersNet = elevationNet;
            PostUpdates(UpdateType.VerticalMeterNet);
        }

        /// <summary>
        /// Resistance is stored already scaled, so the later resistance event carries the scaled
        /// and floored value and not the raw reading.
        /// </summary>
        public void OnResistanceUpdate(double resistance)
        {
            // The reading is scaled by the machine's MaxResistance and floored at 1, for example
            // 0.5 with a max of 20 gives 10, and 0 gives 1.
            var actualResistance = resistance * PrefHelper.MachineInfo.MaxResistance;
            Model.Resistance = Math.Max(actualResistance, 1);
            PostUpdates(UpdateType.Resistance);
        }

        /// <summary>
        /// A Mps update also sends a pace string to listeners and resends the average incline
        /// event.
        /// </summary>
        public void OnMpsUpdate(double mps)
        {
            Model.Mps = mps;

            PostUpdates(UpdateType.Mps);
        }

        public void OnAvgMpsUpdate(double mps)
        {
            Model.AvgMps = mps;
            PostUpdates(UpdateType.AvgMps);
        }

        /// <summary>
        /// The rate only lives in the model until the Bpm update is posted, because that case sets
        /// Bpm back to 0.
        /// </summary>
        public void OnBpmUpdate(int rate)
        {
            Model.Bpm = rate;
            PostUpdates(UpdateType.Bpm);
        }

        public void OnAvgBpmUpdate(int avgHeartRate)
        {
            Model.AvgBpm = avgHeartRate;
            PostUpdates(UpdateType.AvgBpm);
        }

        /// <summary>
        /// The message sent for this type has a null payload, so receivers must not read data from
        /// it.
        /// </summary>
        public void OnValuesWereUpdated()
        {
            PostUpdates(UpdateType.ValuesWereUpdated);
        }

        public void OnProgressUpdate(double progress, ProgressType type)
        {
            // A progress of exactly 0 is dropped, so a phase whose progress is still -1 keeps that
            // value until a non-zero reading comes in.
            if (progress == 0)
                return;
            Model.SetProgress(progress, type);
            PostUpdates(UpdateType.Progress);
        }

        /// <summary>
        /// Written to the WarmUp slot, but the Meters update reports the current phase, so this
        /// value only reaches listeners while the phase is WarmUp.
        /// </summary>
        public void OnWarmUpMetersUpdate(double value)
        {
            Model.SetMeters(value, ProgressType.WarmUp);
            PostUpdates(UpdateType.Meters);
        }

        /// <summary>
        /// Same as warm-up: the stored cool-down distance is reported only while the phase is
        /// CoolDown.
        /// </summary>
        public void OnCoolDownMetersUpdate(double value)
        {
            Model.SetMeters(value, ProgressType.CoolDown);
            PostUpdates(UpdateType.Meters);
        }

        /// <summary>
        /// Warm-up seconds are shown only while the current phase is WarmUp.
        /// </summary>
        public void OnWarmUpSecondsUpdate(int value)
        {
            Model.SetSeconds(value, ProgressType.WarmUp);
            PostUpdates(UpdateType.Seconds);
        }

        public void OnCoolDownSecondsUpdate(int value)
        {
            Model.SetSeconds(value, ProgressType.CoolDown);
            PostUpdates(UpdateType.Seconds);
        }

        /// <summary>
        /// Warm-up calories reach listeners only while the phase is WarmUp.
        /// </summary>
        public void OnWarmUpCaloriesUpdate(double value)
        {
            Model.SetCalories(value, ProgressType.WarmUp);
            PostUpdates(UpdateType.Cals);
        }

        public void OnCoolDownCaloriesUpdate(double value)
        {
            Model.SetCalories(value, ProgressType.CoolDown);
            PostUpdates(UpdateType.Cals);
        }

        public void OnWattsUpdate(int watts)
        {
            Model.Watts = watts;
            PostUpdates(UpdateType.Watts);
        }

        public void OnAvgWattsUpdate(int avgWatts)
        {
            Model.AvgWatts = avgWatts;
            PostUpdates(UpdateType.AvgWatts);
        }

        public void OnRpmUpdate(int rpm)
        {
            Model.Rpm = rpm;
            PostUpdates(UpdateType.Rpm);
        }

        /// <summary>
        /// Nothing is posted here; the next Meters, Seconds or Cals update reads the new phase. The
        /// goal checks in OnMetersUpdate and OnTimeSecondsUpdate also depend on it.
        /// </summary>
        public void SetProgressType(ProgressType progressType)
        {
            Model.ProgressType = progressType;
        }

        /// <summary>
        /// Clearing the instance lets the next getInstance bind a new model. Listeners added
        /// earlier are dropped along with the old instance.
        /// </summary>
        public static void SetNullInstance()
        {
            _instance = null;
        }

        /// <summary>
        /// The model is only used when the instance is first created. Later calls return the
        /// existing manager with its old model until SetNullInstance is called.
        /// </summary>
        public static ConsoleValueManager getInstance(WorkoutStatusModel workoutStatusModel)
        {
            if (_instance == null)
            {
                _instance = new ConsoleValueManager(workoutStatusModel);
            }
            return _instance;
        }

        /// <summary>
        /// Listeners are kept in a HashSet, so adding the same delegate twice still invokes it only
        /// once.
        /// </summary>
        public void AddFlipperListener(Action<FlipperValueType, string> listener)
        {
            _listeners.Add(listener);
        }

        /// <summary>
        /// Listeners are called synchronously in the set's enumeration order, which is not defined.
        /// An exception from a listener leaves PostUpdates, and the remaining listeners and update
        /// types of that call are skipped.
        /// </summary>
        private void SendFlipperListenerUpdate(FlipperValueType valueType, string formattedValue)
        {
            foreach (var item in _listeners)
            {
                item.Invoke(valueType, formattedValue);
            }
        }

        /// <summary>
        /// Each type is handled on its own, in the order given. Only the speed, incline and
        /// resistance events carry isDirty, and it is true only for a full refresh.
        /// </summary>
        public void PostUpdates(params UpdateType[] types)
        {
            // A call that names its types always sends false, even if values were reset since the
            // last post.
            var isDirty = false;
            if(types == null || types.Length == 0)
            {
                isDirty = true;
                // No types given means a full refresh: every UpdateType is posted and the events
                // that carry IsDirty get true, so screens redraw even when values have not
                // changed.
                types = (UpdateType[]) Enum.GetValues(typeof (UpdateType));
            }

            // Read once so that every case in this call reports distance, time and calories for
            // the same phase, even if a listener switches the phase mid-loop.
            ProgressType workoutType = Model.ProgressType;
            // In a full refresh the Bpm case runs early and clears the rate, ValuesWereUpdated
            // runs last, and the average incline event is sent twice, once by Mps and once by
            // AvgIncline.
            foreach (var type in types)
            {
                switch (type)
                {
                    case UpdateType.Mps:
                        // Pace is worked out from the speed in the user's unit, cast to whole
                        // seconds and formatted as elapsed time for the flipper.
                        SendFlipperListenerUpdate(FlipperValueType.Pace, UnitUtil.FormatElapsedTime((long) UnitUtil.PaceFromSpeed(PrefHelper.GetSpeedUnit(), PrefHelper.GetFormattedSpeed(Model.Mps))));
                        // The event gets the raw m/s value and converts the speed to the user's
                        // unit itself when it is created.
                        MessageManager.SendMessage("speed", 
                            new SpeedValueUpdateEvent(Model.Mps, PrefHelper.IsMetric, isDirty));

                        // A speed update also resends the average incline, so it reaches screens
                        // at the speed update rate and not only on OnAvgInclineUpdate.
                        MessageManager.SendMessage("avgincline",
                            new AverageInclineValueUpdateEvent(Model.AvgIncline)); 
                        break;

                    // Listeners get the average speed in the user's unit, while the event gets the
                    // same number and turns it into a pace.
                    case UpdateType.AvgMps:
                        var avgSpeed = PrefHelper.GetFormattedSpeed(Model.AvgMps);
                        // The US format makes the decimal separator a dot whatever the device
                        // culture.
                        SendFlipperListenerUpdate(FlipperValueType.AvgSpeed, avgSpeed.ToString(UnitUtil.UsFormat));
                        MessageManager.SendMessage("avgspeed", 
                            new AvgSpeedValueUpdateEvent(avgSpeed));
                        break;

                    // The event is built from the current reading before it is cleared below, so
                    // receivers still see the rate.
                    case UpdateType.Bpm:
                        SendFlipperListenerUpdate(FlipperValueType.Pulse, Model.Bpm.ToString());
                        Logger.L("Bluetooth", "HeartRateValue update event - " + Model.Bpm);
                        MessageManager.SendMessage("heartrate", 
                            new HeartRateValueUpdateEvent(Model.Bpm));
                        // Bpm is cleared after it is posted, so a later full refresh sends 0
                        // unless a new reading has arrived in between.
                        Model.Bpm = 0;
                        break;

                    // Average heart rate goes only to MessageManager; no flipper string is made.
                    case UpdateType.AvgBpm:
                        Logger.L("Bluetooth", "AverageHeartRateValue update event - " + Model.AvgBpm);
                        MessageManager.SendMessage("avgheartrate", 
                            new AverageHeartRateValueUpdateEvent(Model.AvgBpm));
                        break;

                    // All three phases are sent whichever phase changed. A phase that never got a
                    // non-zero reading still reports -1.
                    case UpdateType.Progress:
                        MessageManager.SendMessage("progress", new ProgressValueUpdateEvent(Model.GetProgress(ProgressType.WarmUp), ProgressType.WarmUp));
                        MessageManager.SendMessage("progress", new ProgressValueUpdateEvent(Model.GetProgress(ProgressType.Workout), ProgressType.Workout));
                        MessageManager.SendMessage("progress", new ProgressValueUpdateEvent(Model.GetProgress(ProgressType.CoolDown), ProgressType.CoolDown)); 
                        break;

                    case UpdateType.Meters:
                        // Listeners get the current phase's distance converted to the user's unit
                        // with 2 decimals. The event gets the raw meters, rounded to 2 decimals in
                        // its constructor.
                        SendFlipperListenerUpdate(FlipperValueType.Distance, String.Format(UnitUtil.UsFormat, "{0:0.00}", PrefHelper.GetDistanceValue(Model.GetMeters(workoutType))));
                        MessageManager.SendMessage("distance",
                            new DistanceValueUpdateEvent(Model.GetMeters(workoutType)));
                        break;

                    // Both the count and the lap time are sent, so any caller that posts Lap
                    // refreshes both.
                    case UpdateType.Lap:
                        SendFlipperListenerUpdate(FlipperValueType.LapsCompleted, Model.LapsCompleted.ToString());
                        MessageManager.SendMessage("laps", new LapsValueUpdateEvent(Model.LapsCompleted));

                        SendFlipperListenerUpdate(FlipperValueType.LapTime, UnitUtil.FormatElapsedTime(Model.LapTime));
                        MessageManager.SendMessage("laptime",
                        new TimeLapValueUpdateEvent(Model.LapTime));
                        break;

                    case UpdateType.Seconds:
                        // Time is formatted from the current phase's seconds, the same phase used
                        // for distance and calories in this call.
                        SendFlipperListenerUpdate(FlipperValueType.ElapsedTime, UnitUtil.FormatElapsedTime(Model.GetSeconds(workoutType)));

                        MessageManager.SendMessage("timeelapsed",
                        new TimeElapsedValueUpdateEvent(Model.GetSeconds(workoutType)));
                        break;

                    // Incline goes only to MessageManager, with the dirty flag so receivers can
                    // tell a full refresh.
                    case UpdateType.Incline:
                        MessageManager.SendMessage("incline", new InclineValueUpdateEvent(Model.Incline, isDirty));
                        break;

                    case UpdateType.AvgIncline:
                        // The listener string shows one decimal, and the event rounds the same
                        // average to one decimal away from zero.
                        SendFlipperListenerUpdate(FlipperValueType.AvgIncline, String.Format(UnitUtil.UsFormat, "{0:0.0}", Model.AvgIncline));
                        MessageManager.SendMessage("avgincline",
                        new AverageInclineValueUpdateEvent(Model.AvgIncline));
                        break;

                    case UpdateType.VerticalMetersGain:
                        // Vertical gain is shown in meters or feet depending on the metric
                        // setting, with decimals cut off rather than rounded.
                        SendFlipperListenerUpdate(FlipperValueType.VerticalGain, ((int)UnitUtil.Ensure(DistanceUnit.M, PrefHelper.IsMetric ? DistanceUnit.M : DistanceUnit.FT, Model.VerticalMetersGain)).ToString());
                        // The event keeps the raw meter value; only the listener string is
                        // converted to feet.
                        MessageManager.SendMessage("verticalmetersgain",
                            new VerticalMetersGainEvent(Model.VerticalMetersGain));
                        break;

                    // Net elevation goes only to MessageManager, in meters.
                    case UpdateType.VerticalMeterNet:
                        MessageManager.SendMessage("verticalmetersnet",
                            new VerticalMetersNetEvent(Model.VerticalMetersNet));
                        break;

                    case UpdateType.Cals:
                        // The listener string cuts the decimals, for example 152.9 gives "152",
                        // while the event keeps 152.9.
                        SendFlipperListenerUpdate(FlipperValueType.Calories, ((int)Model.GetCalories(workoutType)).ToString());
                        MessageManager.SendMessage("calories",
                     new CaloriesBurnedValueUpdateEvent(Model.GetCalories(workoutType)));
                        break;

                    case UpdateType.CalsPerHour:
                        // Truncated the same way as calories, for example 599.8 gives "599".
                        SendFlipperListenerUpdate(FlipperValueType.CaloriesPerHour, ((int)Model.CalsPerHour).ToString());
                        MessageManager.SendMessage("caloriesperhour",
                            new CaloriesPerHourValueUpdateEvent(Model.CalsPerHour));
                        break;

                    case UpdateType.SecondsLeft:
                        // The cast to long drops any fraction before formatting, for example 90.6
                        // seconds is shown as 90 seconds.
                        SendFlipperListenerUpdate(FlipperValueType.TimeLeft, UnitUtil.FormatElapsedTime((long)Model.SecondsLeft));
                        MessageManager.SendMessage("secondsleft",
                        new SecondsLeftUpdateEvent(Model.SecondsLeft));
                        break;

                    case UpdateType.MetersLeft:
                        // Remaining distance is converted from meters to km or miles with 2
                        // decimals, using the US format so the decimal point is always a dot.
                        SendFlipperListenerUpdate(FlipperValueType.DistanceLeft, UnitUtil.Ensure(DistanceUnit.M, PrefHelper.IsMetric ? DistanceUnit.KM : DistanceUnit.MI, Model.MetersLeft, 2).ToString(UnitUtil.UsFormat));
                        // The event carries meters clamped at 0 as stored by OnMetersUpdate, with
                        // no unit conversion.
                        MessageManager.SendMessage("metersleft",
                            new MetersLeftUpdateEvent(Model.MetersLeft));
                        break;

                    // Resistance goes only to MessageManager, carrying the already scaled value
                    // and the dirty flag.
                    case UpdateType.Resistance:
                        MessageManager.SendMessage("resistance", new ResistanceValueUpdateEvent(Model.Resistance, isDirty));
                        break;

                    case UpdateType.Watts:
                        SendFlipperListenerUpdate(FlipperValueType.Watts, Model.Watts.ToString());
                        MessageManager.SendMessage("watts", new WattsValueUpdateEvent(Model.Watts));
                        break;

                    case UpdateType.AvgWatts:
                        SendFlipperListenerUpdate(FlipperValueType.AvgWatts, Model.AvgWatts.ToString());
                        MessageManager.SendMessage("avgwatts", new AvgWattsValueUpdateEvent(Model.AvgWatts));
                        break;

                    case UpdateType.Rpm:
                        SendFlipperListenerUpdate(FlipperValueType.Rpm, Model.Rpm.ToString());
                        MessageManager.SendMessage("rpm", new RpmValueUpdateEvent(Model.Rpm));
                        break;

                    // Receivers of "valueswereupdated" get a null payload and must read the values
                    // from elsewhere.
                    case UpdateType.ValuesWereUpdated:
                        MessageManager.SendMessage("valueswereupdated", null);
                        break;

                    // Update types with no case are skipped.
                    default:
                        // Every declared UpdateType has a case, so this is reached only for an
                        // integer cast to UpdateType outside the declared values; continue here
                        // just moves to the next type.
                        continue;
                }
            }
        }

        /// <summary>
        /// Static so the nested event classes can round without an instance;
        /// DistanceValueUpdateEvent and AverageInclineValueUpdateEvent use it.
        /// </summary>
        public static double Round(double value, int places)
        {
            // Halves round away from zero, so Round(2.25, 1) gives 2.3 and not the banker's 2.2.
            return Math.Round(value, places, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Sent once per phase by the Progress update, so receivers tell the phases apart by Type;
        /// -1 means the phase has no progress yet.
        /// </summary>
        public class ProgressValueUpdateEvent
        {
            public double Progress { get; private set; }
            public ProgressType Type { get; private set; }

            public ProgressValueUpdateEvent(double progress, ProgressType type)
            {
                Progress = progress;
                Type = type;
            }
        }

        /// <summary>
        /// Holds the raw m/s, the speed in the user's unit taken at creation, the unit flag and the
        /// dirty flag of the post.
        /// </summary>
        public class SpeedValueUpdateEvent
        {
            public double Speed { get; private set; }
            public double Mps { get; private set; }
            public bool IsMetric { get; private set; }
            public bool IsDirty { get; private set; }

            /// <summary>
            /// Not stored: each read turns Speed into a pace using the speed unit preference at the
            /// time of the read.
            /// </summary>
            public int Pace
            {
                get
                {
                    return UnitUtil.PaceFromSpeed(PrefHelper.GetSpeedUnit(), Speed);
                }
            }

            /// <summary>
            /// Speed is converted here, so it matches the unit preference in force when the update
            /// was posted.
            /// </summary>
            public SpeedValueUpdateEvent(double mps, bool isMetric, bool isDirty)
            {
                Mps = mps;
                Speed = PrefHelper.GetFormattedSpeed(mps);
                IsMetric = isMetric;
                IsDirty = isDirty;
            }
        }

        /// <summary>
        /// Built from an average speed already in the user's unit and holds only the derived pace.
        /// </summary>
        public class AvgSpeedValueUpdateEvent
        {
            public double AvgPace { get; private set; }

            public AvgSpeedValueUpdateEvent(double avgSpeed)
            {
                // The value here is a pace worked out from the average speed, not the speed
                // itself.
                AvgPace =  UnitUtil.PaceFromSpeed(PrefHelper.GetSpeedUnit(), avgSpeed);
            }
        }

        /// <summary>
        /// IsDirty is true only when the event comes from a full refresh.
        /// </summary>
        public class InclineValueUpdateEvent
        {
            public double Incline { get; private set; }
            public bool IsDirty { get; private set; }

            public InclineValueUpdateEvent(double incline, bool isDirty)
            {
                Incline = incline;
                IsDirty = isDirty;
            }
        }

        /// <summary>
        /// Sent under "distance" with the current phase's meters.
        /// </summary>
        public class DistanceValueUpdateEvent
        {
            public double Distance { get; private set; }

            public DistanceValueUpdateEvent(double distance)
            {
                // Distance is rounded to 2 decimals when the event is created.
                Distance = Round(distance, 2);
            }
        }

        public class LapPaceValueUpdateEvent
        {
            public string LapPace { get; private set; }

            public LapPaceValueUpdateEvent(string lapPace)
            {
                LapPace = lapPace;
            }
        }

        /// <summary>
        /// Carries the whole-lap count from the 400 meter rule in OnMetersUpdate.
        /// </summary>
        public class LapsValueUpdateEvent
        {
            public int Laps { get; private set; }

            public LapsValueUpdateEvent(int laps)
            {
                Laps = laps;
            }
        }

        /// <summary>
        /// Seconds of the current phase at the time of the post.
        /// </summary>
        public class TimeElapsedValueUpdateEvent
        {
            public int TimeElapsed { get; private set; }

            public TimeElapsedValueUpdateEvent(int timeElapsed)
            {
                TimeElapsed = timeElapsed;
            }
        }

        /// <summary>
        /// Remaining seconds, already clamped at 0, as a double that still has any fraction the
        /// listener string drops.
        /// </summary>
        public class SecondsLeftUpdateEvent
        {
            public double TimeLeft { get; private set; }

            public SecondsLeftUpdateEvent(double timeLeft)
            {
                TimeLeft = timeLeft;
            }
        }

        /// <summary>
        /// The model's int lap time is widened to long here.
        /// </summary>
        public class TimeLapValueUpdateEvent
        {
            public long LapTime { get; private set; }

            public TimeLapValueUpdateEvent(long lapTime)
            {
                LapTime = lapTime;
            }
        }

        public class AverageInclineValueUpdateEvent
        {
            public double NonRoundedAverageIncline { get; private set; }
            /// <summary>
            /// Holds the raw average; rounding happens only in the getter.
            /// </summary>
            private double _averageIncline;
            public double AverageIncline
            {
                get
                {
                    // The getter rounds to one decimal, for example 3.45 gives 3.5.
                    return ConsoleValueManager.Round(_averageIncline, 1);
                }
                private set
                {
                    _averageIncline = value;
                }
            }

            /// <summary>
            /// Goes through the private setter, so the stored value stays unrounded and every read
            /// rounds it again.
            /// </summary>
            public AverageInclineValueUpdateEvent(double averageIncline)
            {
                AverageIncline = averageIncline;
            }
        }

        /// <summary>
        /// Calories of the current phase, with decimals, unlike the truncated listener string.
        /// </summary>
        public class CaloriesBurnedValueUpdateEvent
        {
            public double CaloriesBurned { get; private set; }

            public CaloriesBurnedValueUpdateEvent(double caloriesBurned)
            {
                CaloriesBurned = caloriesBurned;
            }
        }

        /// <summary>
        /// Full precision, while the listener string is cut to a whole number.
        /// </summary>
        public class CaloriesPerHourValueUpdateEvent
        {
            public double CaloriesPerHour { get; private set; }

            public CaloriesPerHourValueUpdateEvent(double caloriesPerHour)
            {
                CaloriesPerHour = caloriesPerHour;
            }
        }

        /// <summary>
        /// Meters left, clamped at 0 and not converted to km or miles.
        /// </summary>
        public class MetersLeftUpdateEvent
        {
            public double MetersLeft { get; private set; }

            public MetersLeftUpdateEvent(double meters)
            {
                MetersLeft = meters;
            }
        }

        /// <summary>
        /// Built before the model's Bpm is reset, so it holds the reading that was posted.
        /// </summary>
        public class HeartRateValueUpdateEvent
        {
            public int HeartRate { get; private set; }

            public HeartRateValueUpdateEvent(int heartRate)
            {
                HeartRate = heartRate;
            }
        }

        /// <summary>
        /// Carries no data; receivers act on the type alone.
        /// </summary>
        public class DebugEnabledEvent
        {
            public DebugEnabledEvent() { }
        }

        public class DebugHeartRateEvent
        {
            public int Bpm { get; private set; }

            public DebugHeartRateEvent(int bpm)
            {
                Bpm = bpm;
            }
        }

        public class DebugHeartRateAddressEvent
        {
            public string MacAddress { get; private set; }

            public DebugHeartRateAddressEvent(string macAddress)
            {
                MacAddress = macAddress;
            }
        }

        /// <summary>
        /// The model's int average is widened to double here.
        /// </summary>
        public class AverageHeartRateValueUpdateEvent
        {
            public double AverageHeartRate { get; private set; }

            public AverageHeartRateValueUpdateEvent(double averageHeartRate)
            {
                AverageHeartRate = averageHeartRate;
            }
        }

        /// <summary>
        /// Net elevation in meters as stored in the model.
        /// </summary>
        public class VerticalMetersNetEvent
        {
            public double VerticalMetersNet { get; private set; }

            public VerticalMetersNetEvent(double meters)
            {
                VerticalMetersNet = meters;
            }
        }

        /// <summary>
        /// Gain stays in meters here even when the listener string shows feet.
        /// </summary>
        public class VerticalMetersGainEvent
        {
            public double VerticalMetersGain { get; private set; }

            public VerticalMetersGainEvent(double meters)
            {
                VerticalMetersGain = meters;
            }
        }

        /// <summary>
        /// Holds the value scaled by MaxResistance and floored at 1 by OnResistanceUpdate.
        /// </summary>
        public class ResistanceValueUpdateEvent
        {
            public double Resistance { get; private set; }
            public bool IsDirty { get; private set; }

            public ResistanceValueUpdateEvent(double resistance, bool isDirty)
            {
                Resistance = resistance;
                IsDirty = isDirty;
            }
        }

        /// <summary>
        /// Current power as stored in the model.
        /// </summary>
        public class WattsValueUpdateEvent
        {
            public int Watts { get; private set; }

            public WattsValueUpdateEvent(int watts)
            {
                Watts = watts;
            }
        }

        public class AvgWattsValueUpdateEvent
        {
            public int AvgWatts { get; private set; }

            public AvgWattsValueUpdateEvent(int avgWatts)
            {
                AvgWatts = avgWatts;
            }
        }

        /// <summary>
        /// Current cadence as stored in the model.
        /// </summary>
        public class RpmValueUpdateEvent
        {
            public int Rpm { get; private set; }

            public RpmValueUpdateEvent(int rpm)
            {
                Rpm = rpm;
            }
        }

        /// <summary>
        /// The declaration order is the order a full refresh posts in, so ValuesWereUpdated is
        /// always sent after every other type.
        /// </summary>
        public enum UpdateType
        {
            Mps,
            AvgMps,
            Bpm,
            AvgBpm,
            Progress,
            Meters,
            Lap,
            Incline,
            AvgIncline,
            Cals,
            CalsPerHour,
            Seconds,
            VerticalMetersGain,
            VerticalMeterNet,
            SecondsLeft,
            MetersLeft,
            Resistance,
            Watts,
            AvgWatts,
            Rpm,
            ValuesWereUpdated
        }
    }
}
