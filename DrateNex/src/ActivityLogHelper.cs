/*
 * Turns a workout's sampled values into a LogActivityStats made of offset/value series. Bpm,
 * calories, incline and mps each go through ConvertToList, which pins the first point at offset 0
 * and the last at the workout's duration. The meters series is then built by integrating the mps
 * series over time, and a lone mps sample counts as a constant speed.
 */
using xamarinvelrenia;
using System.Collections.Generic;
using System;

namespace DrateNex
{
    public static class ActivityLogHelper
    {
        public static LogActivityStats CreateStatsFromWorkoutValues(WorkoutValues values)
        {
            // Duration comes from the Seconds value, so 95.5 seconds becomes 95500 ms; this figure
            // closes the converted series.
            var durationMillis = (int)(values.GetWorkoutValue(WorkoutValueType.Seconds).Item2 * 1000.0);

            LogActivityStats stats = new LogActivityStats();
            stats.bpm = ConvertToList(values.GetArrayFromValueType(WorkoutValueType.Bpm), durationMillis, WorkoutValueType.Bpm);
            stats.calories = ConvertToList(values.GetArrayFromValueType(WorkoutValueType.Calories), durationMillis, WorkoutValueType.Calories);
            stats.incline = ConvertToList(values.GetArrayFromValueType(WorkoutValueType.Incline), durationMillis, WorkoutValueType.Incline);
            stats.mps = ConvertToList(values.GetArrayFromValueType(WorkoutValueType.Mps), durationMillis, WorkoutValueType.Mps);
            stats.meters = new List<LogActivityStats.Value>();
            stats.meters.Add(new LogActivityStats.Value(0, 0.0));
            var totalMeters = 0.0;
            try
            {
                // A null mps (no samples) throws on Count here; the catch swallows it and leaves
                // meters with only its (0, 0.0) point.
                if (stats.mps.Count == 1)
                {
                    // A single speed is taken as constant: 2.5 m/s over 600000 ms gives a final
                    // point of (600000, 1500.0).
                    stats.meters.Add(new LogActivityStats.Value(durationMillis, stats.mps[0].value * (durationMillis / 1000.0)));
                }
                else
                {
                    for (int i = 1; i < stats.mps.Count; i++)
                    {
                        var last = stats.mps[i - 1];
                        var curr = stats.mps[i];
                        var offsetBetween = curr.offset - last.offset;
                        // Each gap uses the speed at its start: mps points (0, 2.0), (10000, 3.0),
                        // (20000, 4.0) give 20 m at 10000 and 50 m at 20000.
                        totalMeters += (last.value * (offsetBetween / 1000.0));
                        stats.meters.Add(new LogActivityStats.Value(curr.offset, totalMeters));
                        if (i + 1 == stats.mps.Count && curr.offset < durationMillis)
                        {
                            offsetBetween = durationMillis - curr.offset;
                            totalMeters += (curr.value * (offsetBetween / 1000.0));
                            stats.meters.Add(new LogActivityStats.Value(durationMillis, totalMeters));
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            // A lone mps point gets a closing (duration, 0.0) point after meters is built, so the
            // mps series also has two points.
            if (stats.mps != null && stats.mps.Count == 1)
            {
                stats.mps.Add(new LogActivityStats.Value(durationMillis, 0.0));
            }
            return stats;
        }

        /// <summary>
        /// list, must have more than 1 value for this to work
        /// </summary>
        private static List<LogActivityStats.Value> ConvertToList(ValueList<double> values, int durationMillis, WorkoutValueType workoutValueType)
        {
            var count = values == null ? 0 : values.Count;
            List<LogActivityStats.Value> list = new List<LogActivityStats.Value>();
            // One mps sample is kept at offset 0 for the caller to treat as constant speed; for
            // any other type one sample returns null.
            if (count == 1 && workoutValueType == WorkoutValueType.Mps)
            {
                list.Add(new LogActivityStats.Value(0, values.First()));
                return list;
            }
            if (count < 2)
            {
                return null;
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
                        list.Add(new LogActivityStats.Value(0, value));
                    }
                    else
                    {
                        // Non-mps series start from zero whatever the first sample holds.
                        list.Add(new LogActivityStats.Value(0, 0.0));
                    }
                }
                else
                {
                    list.Add(new LogActivityStats.Value(key, value));
                }
            }
            // The last sample's own key is dropped, and the series ends exactly at durationMillis.
            list[list.Count - 1].offset = durationMillis;
            return list;
        }
    }
}
