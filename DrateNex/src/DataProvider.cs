using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Math = System.Math;

namespace DrateNex
{
    public class DataProvider : DataProviderBase
    {
        static bool hasBeenInitialized;
        
        public static void Init(Context context, WorkoutModel model)
        {
            // Order matters here. ClearData nulls sModel, so the model has to be assigned after it
            // and before AddEndControls and SetInitialIncline, which both dereference sModel.
            hasBeenInitialized = true;
            ClearData();
            sModel = model;
            sGraphPosition = GraphPosition.First;
            sLineWidth = (int) context.Resources.GetDimension(Resource.Dimension.graph_line_width);
            AddEndControls();
            SetInitialIncline();
        }

        /// <returns><c>true</c>, if has been initialized was gotten, <c>false</c> otherwise.</returns>
        public static bool GetHasBeenInitialized()
        {
            return hasBeenInitialized;
        }
        
        private static void ClearData()
        {
            sModel = null;
            sGraphPosition = GraphPosition.First;

            sSpeedData = null;
            sSpeedLineData = null;
            
            sInclineData = null;
            sInclineLineData = null;

            sHeartData = null;
            sRawHeartData = null;
            
            sSpeedOverrideControls = null;
            sInclineOverrideControls = null;

            sCompleted = 0.0f;

            sSpeed = 0.0f;
            sLastSpeed = 0.0f;

            sIncline = 0.0f;
            sLastIncline = 0.0f;

            sHeartRate = 0.0f;
            
            isSpeedOverridden = false;
            isInclineOverridden = false;
            
            makeSpeedUpdate = false;
            makeInclineUpdate = false;
        }
        
        /// <summary>
        /// Adds the end controls.
        /// These represent the end completed value for each type of workout, and when loading the workout model,
        /// we need to add controls to create a linear version from the current time or jump for pace and incline
        /// </summary>
        public static void AddEndControls()
        {
            // Both end controls are placed at the total domain and hold the last planned value, so
            // every line reaches the right edge.
            var endControls = new List<WorkoutValue>();
            
            var endValue = GetTotalWorkoutDomain();

            // IMPORTANT: Key value pairs here rely on the protocol stating that there MUST
            // be AT LEAST one incline control point at the beginning, and one speed control point
            // at the beginning, for the workout to be done. These are the incline and mps, respectively
            endControls.Add(new WorkoutValue(GetLastValue("incline"), endValue, "incline"));
            endControls.Add(new WorkoutValue(GetLastValue("mps"), endValue, "mps"));
            
            // If WorkoutValues is null, nothing is added. Each call appends another pair, so
            // calling this twice duplicates the end controls.
            sModel.WorkoutValues?.AddRange(endControls);
        }
        
        public static float GetLastValue(string type)
        {
            if (sModel.WorkoutValues == null)
            {
                return 0.0f;
            }
            // Scans from the end, so the latest control of the given type wins. The value is
            // clamped to the machine limits.
            for(var i = sModel.WorkoutValues.Count - 1; i >= 0; i--)
            {
                if (sModel.WorkoutValues[i].Type.Equals(type))
                {
                    return (float) MachineInfo.EnsureWithinLimits(sModel.WorkoutValues[i].Value, type, PrefHelper.MachineInfo);
                }
            }
            return 0.0f;
        }

        public static float GetLimitedDomain()
        {
            // Visible window width per target type: 3200 metres, 900 seconds or 100 calories. An
            // unknown type gives 0, which makes the window math divide by zero.
            if (sModel.TargetType.Equals("meters"))
            {
                return 3200f;
            }
            else if (sModel.TargetType.Equals("seconds"))
            {
                return 900f;
            }
            else if (sModel.TargetType.Equals("calorie"))
            {
                return 100f;
            }    
            return 0.0f;
        }

        public static float GetTotalWorkoutDomain()
        {
            // An explicit target above 0.1 wins. Otherwise the last control with a non-trivial At
            // is used, and if there is none the result is 0.
            if (Math.Abs(sModel.TargetValue) > 0.1)
            {
                // This is where we set the target distance, time, or calories that they want
                // This will always be the first choice
                // This is the "right" way that we will do it
                return (float) sModel.TargetValue;
            }
            else if(sModel.WorkoutValues != null)
            {
                // Here we step backwards through the workout values, setting the target value
                // to the last value that has a value greater than 0.1 for "at" value (i.e. time, meters, or calories)
                // This is currently unnecessary, b/c there is an initial value that creates the end part. 
                // However, we leave it in here for backwards compatibility, just in case that breaks
                for (var i = sModel.WorkoutValues.Count - 1; i >= 0; i--)
                {
                    if (Math.Abs(sModel.WorkoutValues[i].At) > 0.1)
                    {
                        return (float) sModel.WorkoutValues[i].At;  // Again, at = time, meters, cals
                    }
                }
            }

            return 0.0f;
        }

        public static List<PointF> GetPointArrayBasedOnControls(GraphType type, List<WorkoutValue> overrideControls)
        {
            // A non-null override list replaces the planned controls entirely.
            var controlPoints = overrideControls ?? GetControlsForType(type);
            
            float max = GetMaxBasedType(type);
            float min = GetMinBasedType(type);
            
            List<PointF> points = new List<PointF>();
            
            // update midMax and midMin for graph position
            float midMax = sCompleted + 0.5f * GetLimitedDomain();
            float midMin = sCompleted - 0.5f * GetLimitedDomain();
            switch (sGraphPosition)
            {
                case GraphPosition.First:
                    // A workout shorter than the window is stretched across the full width instead
                    // of being scrolled.
                    if (GetTotalWorkoutDomain() < GetLimitedDomain()) // i.e. is it a 5 min or 5000m workout
                    {
                        for (var i = 0; i < controlPoints.Count; i++)
                        {
                            points.Add(new PointF(
                                GetNormalizedXValue(0.0f, GetTotalWorkoutDomain(), (float)controlPoints[i].At, type),
                                GetNormalizedYValue(min, max, (float)MachineInfo.EnsureWithinLimits(controlPoints[i].Value, controlPoints[i].Type, PrefHelper.MachineInfo))
                            ));
                        }
                    }
                    else 
                    {
                        for (var i = 0; i < controlPoints.Count; i++)
                        {
                            // The first control past the window edge is drawn at the edge with its
                            // own value, and then the loop stops. The points.Count check makes
                            // sure a control starting beyond the edge still gets drawn.
                            if(controlPoints[i].At > GetLimitedDomain() && points.Count != 0)
                            {
                                // break here, so that our busted point doesn't get added in
                                points.Add(new PointF(
                                    GetNormalizedXValue(0.0f, GetLimitedDomain(), GetLimitedDomain(), type),
                                    GetNormalizedYValue(min, max, (float)MachineInfo.EnsureWithinLimits(controlPoints[i].Value, controlPoints[i].Type, PrefHelper.MachineInfo))
                                    ));
                                break;
                            }
                            points.Add(new PointF(
                                GetNormalizedXValue(0.0f, GetLimitedDomain(), (float)controlPoints[i].At, type),
                                GetNormalizedYValue(min, max, (float)MachineInfo.EnsureWithinLimits(controlPoints[i].Value, controlPoints[i].Type, PrefHelper.MachineInfo))
                                ));
                        }
                    }
                    break;
                    
                case GraphPosition.Middle:
                    // The last control is never visited here. AddEndControls appends end points,
                    // so this skips one of them.
                    for (var i = 0; i < controlPoints.Count - 1; i++)
                    {
                        // If we are not the first point, but further along than the width, break after we do the last point
                        // Add an intersection point with midMax
                        if(controlPoints[i].At > midMax && points.Count != 0)
                        {
                            points.Add(new PointF(
                                GetNormalizedXValue(midMin, midMax, midMax, type),
                                GetNormalizedYValue(min, max, (float)MachineInfo.EnsureWithinLimits(controlPoints[i].Value, controlPoints[i].Type, PrefHelper.MachineInfo))
                                ));
                            break;
                        }
                        
                        // When the first visible control is not the very first one, the previous
                        // control's value is pinned at the left edge so the step leading into the
                        // window is drawn.
                        if(points.Count == 0 && controlPoints[i].At > midMin && i >= 1)
                        {
                            // Set to midMin before the midMin, and then add midMin intersection as well before
                            points.Add(new PointF(
                                GetNormalizedXValue(midMin, midMax, midMin, type),
                                GetNormalizedYValue(min, max, (float)MachineInfo.EnsureWithinLimits(controlPoints[i - 1].Value, controlPoints[i - 1].Type, PrefHelper.MachineInfo))
                                ));

                            points.Add(new PointF(
                                GetNormalizedXValue(midMin, midMax, (float)controlPoints[i].At, type),
                                GetNormalizedYValue(min, max, (float)MachineInfo.EnsureWithinLimits(controlPoints[i].Value, controlPoints[i].Type, PrefHelper.MachineInfo))
                                ));
                        }
                        else if(controlPoints[i].At > midMin)
                        {
                            points.Add(new PointF(
                                GetNormalizedXValue(midMin, midMax, (float)controlPoints[i].At, type),
                                GetNormalizedYValue(min, max, (float)MachineInfo.EnsureWithinLimits(controlPoints[i].Value, controlPoints[i].Type, PrefHelper.MachineInfo))
                                ));
                        }
                    }
                    break;
                case GraphPosition.Last:
                    for (var i = 0; i < controlPoints.Count; i++)
                    {
                        // This is for if they are in the middle of an interval and the first control point isn't TO the 
                        // beginning of the interval, this will force it to make the intersection of where it would be.
                        // that happens mostly when they scrub forward or skip forward into the middle of an interval
                        if(points.Count == 0 && controlPoints[i].At > GetTotalWorkoutDomain() - GetLimitedDomain())
                        {
                            // Set to midMin before the midMin, and then add midMin intersection as well before
                            points.Add(new PointF(
                                GetNormalizedXValue(GetTotalWorkoutDomain() - GetLimitedDomain(), GetTotalWorkoutDomain(), GetTotalWorkoutDomain() - GetLimitedDomain(), type),
                                GetNormalizedYValue(min, max, (float)MachineInfo.EnsureWithinLimits(controlPoints[i].Value, controlPoints[i].Type, PrefHelper.MachineInfo))
                                ));
                            
                            points.Add(new PointF(
                                GetNormalizedXValue(GetTotalWorkoutDomain() - GetLimitedDomain(), GetTotalWorkoutDomain(), (float)controlPoints[i].At, type),
                                GetNormalizedYValue(min, max, (float)MachineInfo.EnsureWithinLimits(controlPoints[i].Value, controlPoints[i].Type, PrefHelper.MachineInfo))
                                ));
                        }
                        // Otherwise, we're good
                        else 
                        {
                            points.Add(new PointF(
                                GetNormalizedXValue(GetTotalWorkoutDomain() - GetLimitedDomain(), GetTotalWorkoutDomain(), (float)controlPoints[i].At, type),
                                GetNormalizedYValue(min, max, (float)MachineInfo.EnsureWithinLimits(controlPoints[i].Value, controlPoints[i].Type, PrefHelper.MachineInfo))
                                ));
                        }
                    }
                    break;
            }

            return points;
        }
        
        /// <summary>
        /// Gets the normalized Y value, relative to the other data points.
        /// </summary>
        /// <returns>The normalized Y value.</returns>
        /// <param name="min">Minimum.</param>
        /// <param name="max">Max.</param>
        /// <param name="value">Value.</param>
        static float GetNormalizedYValue(float min, float max, float value)
        {
            // Maps min to -0.9 and max to 0.9, leaving a 0.1 margin at each edge of the [-1, 1]
            // range. For min 0, max 10 and value 5 the result is 0. If max equals min this divides
            // by zero.
            return (value - min) / (max - min) * 1.8f - 0.9f;
        }
        
        /// <summary>
        /// Gets the normalized X value, relative to the other data points
        /// </summary>
        /// <returns>The normalized X value.</returns>
        /// <param name="min">Min.</param>
        /// <param name="max">Max.</param>
        /// <param name="value">Value.</param>
        static float GetNormalizedXValue(float min, float max, float value, GraphType type)
        {
            // Somehow the screen is not rendering correctly for each user, this is the culprit of the graph not being normalized axis
            // Interesting to note that it's the ratio of width to height that determines what the right # to divide by is
            float ratio;
            if (type == GraphType.Heart)
            {
                ratio = (float)sHeartHeight / (float)sHeartWidth;
            }
            else
            {
                ratio = (float)sHeight/ (float)sWidth;
            }
            // Fraction of the window covered by value: 0 at min, 1 at max. Values outside the
            // window give fractions below 0 or above 1, so those points fall off screen rather
            // than being clamped.
            var temp = (value - min) / (max - min);
            float numberToDivideBy;
            // The X span is widened by the view's aspect ratio so that X and Y scale alike. For a
            // 1000x500 view the ratio is 0.5, giving a divisor of 4 and X running from -2 to 2.
            // For a 500x1000 view the ratio is 2, also giving 4.
            if (ratio < 1.0f)
            {
                numberToDivideBy = 2.0f / ratio;
            }
            else
            {
                numberToDivideBy = 2.0f * ratio;
            }
            // Centres the span on zero: a fraction of 0 maps to -numberToDivideBy/2 and a fraction
            // of 1 maps to +numberToDivideBy/2.
            return temp * numberToDivideBy - 0.5f * numberToDivideBy;
        }

        /// <summary>
        /// Sets the position of the graph, i.e. both above and below the midpoint. This is used to determine the
        /// calculations for both the max and min of the graph, and has interaction with the sChartLength value
        /// </summary>
        static void SetGraphPosition()
        {
            // With a workout shorter than the window, the graph always stays at First. The Middle
            // and Last tests use strict comparisons, so a completed value exactly at a boundary
            // (for example exactly half the window) matches none of the branches and keeps the
            // previous position.
            if (GetTotalWorkoutDomain() < GetLimitedDomain() || sCompleted < 0.5f * GetLimitedDomain())
            {
                sGraphPosition = GraphPosition.First;
            }
            else if (sCompleted > 0.5f * GetLimitedDomain() && 
                     sCompleted < GetTotalWorkoutDomain() - 0.5 * GetLimitedDomain())
            {
                sGraphPosition = GraphPosition.Middle;
            }
            else if (sCompleted > GetTotalWorkoutDomain() - 0.5 * GetLimitedDomain())
            {
                sGraphPosition = GraphPosition.Last;
            }
        }

        public static string GetTypeString(GraphType type)
        {
            switch (type)
            {
            case GraphType.Incline:
                return "incline";

            case GraphType.Speed:
                return "mps";

            default:
                return "";
            }
        }

        /// <summary>
        /// Gets the max based upon type.
        /// </summary>
        /// <returns>The max based upon type.</returns>
        /// <param name="type">Type.</param>
        public static float GetMaxBasedType(GraphType type)
        {
            var machineMax = 0.0f;

            if (type == GraphType.Heart)
            {
                return sMaxHeartRate;
            }

            if (type == GraphType.Speed)
            {
                try
                {
                    machineMax = (float)PrefHelper.MachineInfo.MaxMps;
                }
                catch (Exception ex)
                {
                    Log.Error("DataProvider:GetMaxBasedType", ex.StackTrace);
                }
                // A zero here, whether unreported or due to a failed read, falls back to the
                // static default.
                machineMax = machineMax == 0.0f ? sMachineMaxMps : machineMax;

                // The machine max is converted to the display unit and truncated to a whole number
                // before being rounded to the grid. It is then converted back to mps, so the axis
                // ends on round display values.
                var returnValue = (int)UnitUtil.Ensure (SpeedUnit.MPS, UnitUtil.GetSpeedUnit (PrefHelper.IsMetric), machineMax);
                return (float)UnitUtil.EnsureMps(UnitUtil.GetSpeedUnit(PrefHelper.IsMetric), AdjustMaxForInterval(returnValue, 0.5f));
            }

            if (type == GraphType.Incline)
            {
                try {
                    machineMax = (float)PrefHelper.MachineInfo.MaxIncline;
                } catch (Exception) {
                }
                return AdjustMaxForInterval(machineMax == 0.0f ? sMachineMaxIncline : machineMax, 0.5f);
            }

            return machineMax;
        }

        /// <summary>
        /// Ensures that the interval is always CLEANLY generated on an even number, aka 1/2pt or 0.5 increments
        /// </summary>
        /// <returns>The max for interval.</returns>
        /// <param name="maxValue">Max value.</param>
        /// <param name="interval">Interval.</param>
        static float AdjustMaxForInterval(float maxValue, float interval)
        {
            // Round down to the nearest step
            maxValue = (float)UnitUtil.RoundToNearestHalf(maxValue);

            // If it at this point still doesn't equal 0
            if(maxValue % interval != 0)
            {
                // Moves up to the next multiple of interval, then keeps stepping up until max/4 is
                // also a multiple of interval, so quarter grid lines land on 0.5 steps. With
                // interval 0.5 the result is a multiple of 2.
                maxValue = interval * ((int)(maxValue / interval)) + interval;

                while(((maxValue / 4.0f) % interval) != 0)
                {
                    maxValue += interval;
                }

                // At the end of the day, you can set your max to possible values: 0.5, or 1.0. 
                // The ones divisible by 4 are 1.0, 4.0, etc
                // Indivisible ones are 0.5, 1.5, 2.5, 5.5, etc
            }
            return maxValue;
        }

        public static List<PointF> MakeDataSquare(List<PointF> controlsData)
        {
            List<PointF> squarePoints = new List<PointF>();

            // Turns a polyline into steps. When Y changes, a corner is inserted at the new X
            // holding the old Y. For example, (0,1),(5,2) becomes (0,1),(5,1),(5,2).
            if (controlsData == null || controlsData.Count == 0) return squarePoints;

            squarePoints.Add(new PointF(controlsData[0].X, controlsData[0].Y));
            if (controlsData.Count == 1) return squarePoints;

            for (int i = 1; i < controlsData.Count; i++)
            {
                if (controlsData[i].Y != controlsData[i - 1].Y)
                {
                    squarePoints.Add(new PointF(controlsData[i].X, controlsData[i - 1].Y));
                }
                squarePoints.Add(new PointF(controlsData[i].X, controlsData[i].Y));
            }
            return squarePoints;
        }

        public static float GetMinBasedType(GraphType type)
        {
            var machineMin = 0.0f;

            if (type == GraphType.Heart)
            {
                return sMinHeartRate;
            }
            if (type == GraphType.Speed)
            {
                return 0.0f;
            }
            if (type == GraphType.Incline)
            {
                try {
                    machineMin = (float)PrefHelper.MachineInfo.MinIncline;
                } catch (Exception ex) {
                    Log.Error("DataProvider:GetMinBasedType", ex.StackTrace);
                }


                // A near-zero minimum is treated as unreported and replaced by the default. This
                // means a real minimum of 0 also takes sMachineMinIncline.
                return AdjustMinForInterval(Math.Abs(machineMin) < 0.00001 ? sMachineMinIncline : machineMin, 0.5f);
            }
            return machineMin;
        }

        static float AdjustMinForInterval(float minValue, float interval)
        {
            // Round down to the nearest step
            minValue = (float)UnitUtil.RoundToNearestHalf(minValue);

            // If it at this point still doesn't equal 0
            if(minValue % interval != 0)
            {
                // Mirrors AdjustMaxForInterval but steps downward, so the axis minimum is never
                // above the rounded value.
                minValue = interval * ((int)(minValue / interval)) - interval;

                while(((minValue / 4.0f) % interval) != 0)
                {
                    minValue -= interval;
                }
                // At the end of the day, you can set your max to possible values: 0.5, or 1.0. 
                // The ones divisible by 4 are 1.0, 4.0, etc
                // Indivisible ones are 0.5, 1.5, 2.5, 5.5, etc
            }
            return minValue;
        }

        /// <summary>
        /// Converts the segments to array.
        /// </summary>
        /// <returns>The segments to array.</returns>
        /// <param name="segments">Segments.</param>
        public static float[] ConvertSegmentsToArray(List<LineSegment> segments)
        {
            var floatList = new List<float>();
            foreach (var segment in segments)
            {
                floatList.AddRange(segment.MakeFloatList());
            }
            return GetFloatArray(floatList);
        }
        
        public static List<WorkoutValue> GetControlsForType(GraphType type)
        {
            var controls = new List<WorkoutValue>();
            
            if(sModel.WorkoutValues != null)
            {
                foreach (var workoutValue in sModel.WorkoutValues)
                {
                    // Null entries are skipped here, but a null Type would still throw.
                    if(workoutValue != null && workoutValue.Type.Equals(GetTypeString(type)))
                    {
                        controls.Add(workoutValue);
                    }
                }
            }
            return controls;
        }
        
        static float GetMaxControlValue(GraphType type)
        {
            float maxValue = 0.0f;
            // Throws if WorkoutValues is null. Because it starts at 0, negative values never
            // become the maximum.
            foreach (var point in sModel.WorkoutValues)
            {
                if(GetTypeString(type).Equals(point.Type))
                {
                    var temp = MachineInfo.EnsureWithinLimits(point.Value, point.Type, PrefHelper.MachineInfo);
                    maxValue = temp > maxValue ? (float)temp : maxValue;
                }
            }
            return maxValue;
        }
        
        /*
            * Rationale: For incline based tests, the first incline value is always 0; 
            * hence the next point you see when you go to the incline build test is at around 5sec
            */
        public static void SetInitialIncline()
        {
            // The first planned incline, clamped to the machine limits, is the baseline.
            // SetInclineOverridden compares against it to detect a manual change.
            if (GetControlsForType (GraphType.Incline).Count > 0) {
                sLastIncline = (float)MachineInfo.EnsureWithinLimits (GetControlsForType (GraphType.Incline) [0].Value, "incline", PrefHelper.MachineInfo);
            } else {
                sLastIncline = 0f;
            }
        }
        
        /// <summary>
        /// OK, pretty hacky, but should be fine. Decided not to make these accessible from the outside, 
        /// because they are really simple algorithms that take getters and setters as the final value
        /// </summary>
        /// <param name="type">Type.</param>
        static void MakeUpdate(GraphType type)
        {
            if (GetOverridden(type))
            {
                MakeOverrideControls(type);
            }
            else
            {
                MakeOverrideControlsReturn(type);
            }
        }
        
        public static bool GetMakeUpdate(GraphType type)
        {
            return type == GraphType.Speed ? makeSpeedUpdate : makeInclineUpdate;
        }
        
        public static void SetMakeUpdate(GraphType type, bool makeUpdate)
        {
            switch (type)
            {
                case GraphType.Incline:
                    makeInclineUpdate = makeUpdate;
                    break;
                    
                case GraphType.Speed:
                    makeSpeedUpdate = makeUpdate;
                    break;
            }
        }
        
        public static float GetCompleted()
        {
            return sCompleted;
        }
        
        /// <summary>
        /// Sets the completed. This is the primary interface to set the completed value, for use elsewhere, like 
        /// in the graphview; it is the only place where the sGraphPosition should be updated.
        /// </summary>
        /// <param name="completed">Completed.</param>
        public static void SetCompleted(float completed)
        {
            // The graph position is recomputed on every update, so the window follows progress.
            sCompleted = completed;
            SetGraphPosition();
        }
        
        public static bool GetIsSpeedOverridden()
        {
            return isSpeedOverridden;
        }

        public static void SetSpeedOverridden(bool overridden)
        {
            // On a state change, the controls are rebuilt: frozen when turning on, restored when
            // turning off. While the override stays on, each new speed value rebuilds the frozen
            // line and flags a redraw.
            if(isSpeedOverridden != overridden)
            {
                isSpeedOverridden = overridden;
                MakeUpdate(GraphType.Speed);
                sLastSpeed = sSpeed;
            }
            else if(sLastSpeed != sSpeed && GetOverridden(GraphType.Speed))
            {
                MakeOverrideControls(GraphType.Speed);
                makeSpeedUpdate = true;
                sLastSpeed = sSpeed;
            }
            isSpeedOverridden = overridden;
        }
        
        public static bool GetIsInclineOverridden()
        {
            return isInclineOverridden;
        }
        
        public static void SetInclineOverridden(bool overridden)
        {
            // Same rules as SetSpeedOverridden, applied to incline.
            if(isInclineOverridden != overridden)
            {
                isInclineOverridden = overridden;
                MakeUpdate(GraphType.Incline);
                sLastIncline = sIncline;
            }
            else if(sLastIncline != sIncline && GetOverridden(GraphType.Incline))
            {
                MakeOverrideControls(GraphType.Incline);
                makeInclineUpdate = true;
                sLastIncline = sIncline;
            }
            isInclineOverridden = overridden;
        }
        
        public static List<WorkoutValue> GetOverrideControls(GraphType type)
        {
            return type == GraphType.Speed ? sSpeedOverrideControls : sInclineOverrideControls;
        }
        
        /// <summary>
        /// Addresses a nasty bug where the curvature doesnt return to previous state when isOverridden is set to false
        /// </summary>
        /// <param name="type">Type.</param>
        static void MakeOverrideControlsReturn(GraphType type)
        {
            List<WorkoutValue> oldControls;
            var newControls = new List<WorkoutValue>();
            if (GetOverrideControls(type) != null)
            {
                oldControls = GetOverrideControls(type);
            }
            else
            {
                oldControls = GetControlsForType(type);
            }

            int i;
            // Keeps the controls already passed. The condition stops at the first null entry or at
            // the first control at or beyond the completed value.
            for (i = 0; i < oldControls.Count && oldControls[i] != null && oldControls[i].At < GetCompleted(); i++)
            {
                // Get all of the old controls before current At value
                newControls.Add(oldControls[i]);
            }

            // Get controls for that type
            var controlsForType = GetControlsForType(type);

            // Give the last one the current value, both to the current point, and then to the next one
            newControls.Add(new WorkoutValue(GetOverriddenValue(type), GetCompleted(), GetTypeString(type)));

            // Get all the other control points that are > then the current, skipping the point at current At
            for (var j = 0; j < controlsForType.Count; j++)
            {
                if(controlsForType[j].At > GetCompleted())
                {
                    newControls.Add(controlsForType[j]);
                }
            }

            // Make the controls overridden
            if(type == GraphType.Speed)
            {
                sSpeedOverrideControls = newControls;
            }
            else if(type == GraphType.Incline)
            {
                sInclineOverrideControls = newControls;
            }
        }

        static void MakeOverrideControls(GraphType type)
        {
            List<WorkoutValue> oldControls;
            var newControls = new List<WorkoutValue>();
            if(GetOverrideControls(type) != null)
            {
                oldControls = GetOverrideControls(type);
            }
            else
            {
                oldControls = GetControlsForType(type);
            }
            
            for(var i = 0; i < oldControls.Count && oldControls[i] != null && oldControls[i].At < GetCompleted(); i++)
            {
                newControls.Add(oldControls[i]);
            }
            
            // While overridden, the current value is held flat from now until the total workout
            // domain, then drops to 0. If that domain is 0, these points land at X = 0.
            newControls.Add(new WorkoutValue(GetOverriddenValue(type), GetCompleted(), GetTypeString(type)));
            newControls.Add(new WorkoutValue(GetOverriddenValue(type), GetTotalWorkoutDomain(), GetTypeString(type))); // Always end at totaltime 
            newControls.Add(new WorkoutValue(0, GetTotalWorkoutDomain(), GetTypeString(type))); // end control at 0 forever
            
            if(type == GraphType.Speed)
            {
                sSpeedOverrideControls = newControls;
            }
            else if(type == GraphType.Incline)
            {
                sInclineOverrideControls = newControls;
            }
        }

        
        public static bool GetOverridden(GraphType type)
        {
            return type == GraphType.Speed ? isSpeedOverridden : isInclineOverridden;
        }
        
        public static GraphPosition GetGraphPosition()
        {
            return sGraphPosition;
        }
        
        public static string GetTargetType()
        {
            return sModel.TargetType;
        }

        public static float GetOverriddenValue(GraphType type)
        {
            return type == GraphType.Speed ? sSpeed : sIncline;
        }

        /// <summary>
        /// Gets the normalized overridden value; meaning it takes the overriddenvalue and converts it to a 
        /// value between -0.9f and 0.9f
        /// </summary>
        /// <returns>The normalized overridden value.</returns>
        /// <param name="type">Type.</param>
        public static float GetNormalizedOverriddenValue(GraphType type)
        {
            switch (type)
            {
                case GraphType.Speed:
                    return GetNormalizedYValue(GetMinBasedType(type), GetMaxBasedType(type), sSpeed);

                case GraphType.Incline:
                    return GetNormalizedYValue(GetMinBasedType(type), GetMaxBasedType(type), sIncline);

                case GraphType.Heart:
                    return GetNormalizedYValue(GetMinBasedType(type), GetMaxBasedType(type), sHeartRate);
            }
            return 0.0f;
        }
        
        public static void SetPointData(List<PointF> data, GraphType type)
        {
            switch (type)
            {
                case GraphType.Incline:
                    sInclineData = data;
                    break;

                case GraphType.Speed:
                    sSpeedData = data;
                    break;
                    
                case GraphType.Heart:
                    sHeartData = data;
                    break;
            }
        }
        
        public static List<PointF> GetPointData(GraphType type)
        {
            switch (type)
            {
                case GraphType.Incline:
                    return sInclineData;

                case GraphType.Speed:
                    return sSpeedData;

                case GraphType.Heart:
                    return sHeartData;

                default:
                    return new List<PointF>();
            }
        }

        public static void SetPointDataForLines(List<PointF> data, GraphType type)
        {
            switch (type)
            {
                case GraphType.Incline:
                    sInclineLineData = data;
                    break;

                case GraphType.Speed:
                    sSpeedLineData = data;
                    break;
            }
        }

        public static List<PointF> GetPointDataForLines(GraphType type)
        {
            switch (type)
            {
                case GraphType.Incline:
                    // Prefers the line data when it is present and non-empty. Otherwise it falls
                    // back to the point data, which may be null.
                    return (sInclineLineData != null && sInclineLineData.Count > 0) ? sInclineLineData : sInclineData;

                case GraphType.Speed:
                    return (sSpeedLineData != null && sSpeedLineData.Count > 0) ? sSpeedLineData : sSpeedData;

                case GraphType.Heart:
                    return sHeartData;
                default:
                    return new List<PointF>();
            }
        }

        public static float[] GetFloatArray(List<float> input)
        {
            var floatArray = new float[input.Count];
            for (var i = 0; i < floatArray.Length; i++)
            {
                floatArray[i] = input[i];
            }
            return floatArray;
        }

        public static void SetView(int width, int height)
        {
            sWidth = width;
            sHeight = height;
        }
        
        public static void SetHeartView(int width, int height)
        {
            sHeartWidth = width;
            sHeartHeight = height;
        }
        
        public static void SetHeartRate(float heartRate)
        {
            // Changes smaller than 0.0001 are ignored, so a repeated reading adds no sample. Each
            // sample is stored as (completed, bpm).
            if (Math.Abs(sHeartRate - heartRate) > 0.0001)
            {
                BuildRawHeartData(heartRate);
                sHeartRate = heartRate;
                makeHeartUpdate = true;
            }
        }
        
        static void BuildRawHeartData(float heartRate)
        {
            if (sRawHeartData == null) 
            {
                sRawHeartData = new List<PointF>();
            }
            
            // X is the raw completed value, not normalized. GetHeartRatePointArray scales it per
            // window.
            sRawHeartData.Add(new PointF(GetCompleted(), heartRate));
        }
        
        public static float[] GetColorBasedOnType(GraphType type)
        {
            float[] color = { 0.5f, 0.5f, 0.5f, 1.0f };
            switch (type)
            {
                case GraphType.Speed:
                    return GetSpeedColor();
                case GraphType.Incline:
                    return GetInclineColor();
                case GraphType.Heart:
                    return GetHeartColor();
                default:
                    return color;
            }
        }

        public static int GetLineWidth()
        {
            // Falls back to 5 when Init has not set a width or the dimension resolved to 0.
            return sLineWidth != 0 ? sLineWidth : 5;
        }
        
        public static List<PointF> GetHeartRatePointArray()
        {
            if (sRawHeartData == null)
            {
                return new List<PointF>();
            }
            
            var max = GetMaxBasedType(GraphType.Heart);
            var min = GetMinBasedType(GraphType.Heart);
            
            var points = new List<PointF>();
            
            // update midMax and midMin for graph position
            var midMax = sCompleted + 0.5f * GetLimitedDomain();
            var midMin = sCompleted - 0.5f * GetLimitedDomain();
            switch (sGraphPosition)
            {
                case GraphPosition.First:
                    if (GetTotalWorkoutDomain() < GetLimitedDomain()) // i.e. is it a 5 min or 5000m workout
                    {
                        for (var i = 0; i < sRawHeartData.Count; i++)
                        {
                            points.Add(new PointF(
                                GetNormalizedXValue(0.0f, GetTotalWorkoutDomain(), sRawHeartData[i].X, GraphType.Heart),
                                GetNormalizedYValue(min, max, sRawHeartData[i].Y)
                                ));
                        }
                    }
                    else 
                    {
                        for (var i = 0; i < sRawHeartData.Count; i++)
                        {
                            if(sRawHeartData[i].X > GetLimitedDomain() && points.Count != 0)
                            {
                                // break here, so that our busted point doesn't get added in
                                points.Add(new PointF(
                                    GetNormalizedXValue(0.0f, GetLimitedDomain(), GetLimitedDomain(), GraphType.Heart),
                                    GetNormalizedYValue(min, max, sRawHeartData[i].Y)
                                    ));
                                break;
                            }
                            
                            points.Add(new PointF(
                                GetNormalizedXValue(0.0f, GetLimitedDomain(), sRawHeartData[i].X, GraphType.Heart),
                                GetNormalizedYValue(min, max, sRawHeartData[i].Y)
                                ));
                        }
                    }
                    break;
                    
                case GraphPosition.Middle:
                    // The last sample is never visited in this loop.
                    for (var i = 0; i < sRawHeartData.Count - 1; i++)
                    {
                        // If we are not the first point, but further along than the width, break after we do the last point
                        // Add an intersection point with midMax
                        if(sRawHeartData[i].X > midMax && points.Count != 0)
                        {
                            points.Add(new PointF(
                                GetNormalizedXValue(midMin, midMax, midMax, GraphType.Heart),
                                GetNormalizedYValue(min, max, sRawHeartData[i].Y)
                                ));
                            break;
                        }
                        
                        // Unlike the control version, this fills the left edge from the current
                        // sample and takes the Y of the second point from the next sample.
                        if(points.Count == 0 && sRawHeartData[i].X > midMin)
                        {
                            // Set to midMin before the midMin, and then add midMin intersection as well before
                            points.Add(new PointF(
                                GetNormalizedXValue(midMin, midMax, midMin, GraphType.Heart),
                                GetNormalizedYValue(min, max, sRawHeartData[i].Y)
                                ));
                            
                            points.Add(new PointF(
                                GetNormalizedXValue(midMin, midMax, sRawHeartData[i].X, GraphType.Heart),
                                GetNormalizedYValue(min, max, sRawHeartData[i + 1].Y)
                                ));
                        }
                        else if(sRawHeartData[i].X > midMin)
                        {
                            points.Add(new PointF(
                                GetNormalizedXValue(midMin, midMax, sRawHeartData[i].X, GraphType.Heart),
                                GetNormalizedYValue(min, max, sRawHeartData[i].Y)
                                ));
                        }
                    }
                    break;
                case GraphPosition.Last:
                    for (var i = 0; i < sRawHeartData.Count; i++)
                    {
                        // This is for if they are in the middle of an interval and the first control point isn't TO the 
                        // beginning of the interval, this will force it to make the intersection of where it would be.
                        // that happens mostly when they scrub forward or skip forward into the middle of an interval
                        if(points.Count == 0 && sRawHeartData[i].X > GetTotalWorkoutDomain() - GetLimitedDomain())
                        {
                            // Set to midMin before the midMin, and then add midMin intersection as well before
                            points.Add(new PointF(
                                GetNormalizedXValue(GetTotalWorkoutDomain() - GetLimitedDomain(), 
                                                    GetTotalWorkoutDomain(), 
                                                    GetTotalWorkoutDomain() - GetLimitedDomain(), 
                                                    GraphType.Heart),
                                GetNormalizedYValue(min, max, sRawHeartData[i].Y)
                                ));
                            
                            points.Add(new PointF(
                                GetNormalizedXValue(GetTotalWorkoutDomain() - GetLimitedDomain(),
                                                    GetTotalWorkoutDomain(), 
                                                    sRawHeartData[i].X, 
                                                    GraphType.Heart),
                                GetNormalizedYValue(min, max, sRawHeartData[i].Y)
                                ));
                        }
                        // Otherwise, we're good
                        else 
                        {
                            points.Add(new PointF(
                                GetNormalizedXValue(GetTotalWorkoutDomain() - GetLimitedDomain(),
                                                    GetTotalWorkoutDomain(),
                                                    sRawHeartData[i].X, 
                                                    GraphType.Heart),
                                GetNormalizedYValue(min, max, sRawHeartData[i].Y)
                                ));
                        }
                    }
                    break;
            }
            return points;
        }
        
    }
}
