/*
 * Builds the activity-log request for a finished workout, along with the stats series it carries.
 * Create takes the duration from the Seconds value and sets the start and end times from the
 * current clock. It gets its stats from CreateStatsFromWorkoutValues, which converts bpm,
 * calories, incline and mps through ConvertToList and integrates mps into a meters series. Short
 * series come back as empty lists, not null.
 */
using System.Collections.Generic;

namespace DrateNex
{
    public static class ActivityLogUtil
    {
        public const string WORKINGOUT_TYPE = "workingout";
        public const string RUN_TYPE = "run";
        public const string CYCLE_TYPE = "cycle";

        public static xamarinvelrenia.ActivityLogRequest Create(WorkoutValues values, string workoutId, string type)
        {
            var durationMillis = (int)(values.GetWorkoutValue(WorkoutValueType.Seconds).Item2 * 1000.0);
            // The workout is taken to end now, so the start is now minus the duration: now 1000000
            // with 600000 ms gives a start of 400000.
            long timeMillis = Java.Lang.JavaSystem.CurrentTimeMillis();
            return new xamarinvelrenia.ActivityLogRequest(IfitAccountManager.AccessToken, workoutId, durationMillis, type, (ulong)timeMillis - (ulong)durationMillis, (ulong)timeMillis, CreateStatsFromWorkoutValues(values), false);
        }

        private static xamarinvelrenia.LogActivityStats CreateStatsFromWorkoutValues(WorkoutValues values)
        {
            var durationMillis = (int)(values.GetWorkoutValue(WorkoutValueType.Seconds).Item2 * 1000.0);

            xamarinvelrenia.LogActivityStats stats = new xamarinvelrenia.LogActivityStats();
            stats.bpm = ConvertToList(values.GetArrayFromValueType(WorkoutValueType.Bpm), durationMillis, WorkoutValueType.Bpm);
            stats.calories = ConvertToList(values.GetArrayFromValueType(WorkoutValueType.Calories), durationMillis, WorkoutValueType.Calories);
            stats.incline = ConvertToList(values.GetArrayFromValueType(WorkoutValueType.Incline), durationMillis, WorkoutValueType.Incline);
            stats.mps = ConvertToList(values.GetArrayFromValueType(WorkoutValueType.Mps), durationMillis, WorkoutValueType.Mps);
            stats.meters = new List<xamarinvelrenia.LogActivityStats.Value>();
            stats.meters.Add(new xamarinvelrenia.LogActivityStats.Value(0, 0.0));
            var totalMeters = 0.0;
            try
            {
                // No mps samples gives an empty list, so the loop adds nothing and meters stays at
                // its (0, 0.0) start.
                if (stats.mps.Count == 1)
                {
                    // A lone speed applies over the whole workout: 3.0 m/s over 120000 ms gives
                    // 360.0 m at offset 120000.
                    stats.meters.Add(new xamarinvelrenia.LogActivityStats.Value(durationMillis, stats.mps[0].value * (durationMillis / 1000.0)));
                }
                else
                {
                    for (int i = 1; i < stats.mps.Count; i++)
                    {
                        var last = stats.mps[i - 1];
                        var curr = stats.mps[i];
                        var offsetBetween = curr.offset - last.offset;
                        // Distance accrues at the speed recorded at the start of each gap, so a
                        // 5000 ms gap at 4.0 m/s adds 20 m.
                        totalMeters += (last.value * (offsetBetween / 1000.0));
                        stats.meters.Add(new xamarinvelrenia.LogActivityStats.Value(curr.offset, totalMeters));
                        // After the final pair, any time left before the duration is covered at
                        // the last speed.
                        if (i + 1 == stats.mps.Count && curr.offset < durationMillis)
                        {
                            offsetBetween = durationMillis - curr.offset;
                            totalMeters += (curr.value * (offsetBetween / 1000.0));
                            stats.meters.Add(new xamarinvelrenia.LogActivityStats.Value(durationMillis, totalMeters));
                        }
                    }
                }
            }
            catch (Java.Lang.NullPointerException)
            {
            }
            // The lone mps point gets a closing (duration, 0.0) point, so the series has two
            // points.
            if (stats.mps.Count == 1)
            {
                stats.mps.Add(new xamarinvelrenia.LogActivityStats.Value(durationMillis, 0.0));
            }
            return stats;
        }

        /// <summary>
        /// list, must have more than 1 value for this to work
        /// </summary>
        private static List<xamarinvelrenia.LogActivityStats.Value> ConvertToList(ValueList<double> values, int durationMillis, WorkoutValueType workoutValueType)
        {
            var count = values == null ? 0 : values.Count;
            List<xamarinvelrenia.LogActivityStats.Value> list = new List<xamarinvelrenia.LogActivityStats.Value>();
            //mps has 1 value if it was a previous workout and was downloaded after a logout
            if (count == 1 && workoutValueType == WorkoutValueType.Mps)
            {
                // The value sits at offset 0, and CreateStatsFromWorkoutValues later stretches it
                // over the whole duration.
                list.Add(new xamarinvelrenia.LogActivityStats.Value(0, values.ValueAt(0)));
                return list;
            }
            if (count < 2)
            {
                // An empty list instead of null keeps the caller's mps.Count checks from meeting
                // null.
                return new List<xamarinvelrenia.LogActivityStats.Value>();
            }
            for (int i = 0; i < count; ++i)
            {
                //calories value being converted form (42.0 to 42) and duplicate 0, 0.0 being added 
                //to list resulting in a logActivityStat error that exceptions on the backend 
                var key = values.KeyAt(i);
                var value = values.ValueAt(i);
                if (i == 0)
                {
                    if (workoutValueType == WorkoutValueType.Mps)
                    {
                        list.Add(new xamarinvelrenia.LogActivityStats.Value(0, value));
                    }
                    else
                    {
                        // Every non-mps series opens at (0, 0.0) regardless of its first sample.
                        list.Add(new xamarinvelrenia.LogActivityStats.Value(0, 0.0));
                    }
                }
                else
                {
                    list.Add(new xamarinvelrenia.LogActivityStats.Value(key, value));
                }
            }
            // For example, a last sample keyed 59000 in a 60000 ms workout is moved to offset
            // 60000.
            var lastStatValue = list[list.Count - 1];
            if (lastStatValue.offset != durationMillis)
            {
                lastStatValue.offset = durationMillis;
            }
            return list;
        }
    }
}
