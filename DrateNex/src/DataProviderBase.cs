/*
 * Holds static state shared by every graph class: machine limits, current speed, incline and heart
 * rate, view sizes, line width, per-type colours and update flags. Every field and method is
 * static, so each graph and subclass reads and writes the same values. The width and height
 * getters pick the heart-specific size for Heart and the shared size for Speed and Incline.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;

namespace DrateNex
{
    /// <summary>
    /// The base class for DataProvider methods. These are things attrs and colors for lines.
    /// </summary>
    public class DataProviderBase
    {
        protected static String TAG = "DataProviderBase";

        protected static WorkoutModel sModel;
        protected static GraphPosition sGraphPosition;

        protected static List<PointF> sSpeedData;
        protected static List<PointF> sSpeedLineData;
        protected static List<PointF> sInclineData;
        protected static List<PointF> sInclineLineData;
        protected static List<PointF> sHeartData;
        protected static List<PointF> sRawHeartData;

        protected static List<WorkoutValue> sSpeedOverrideControls;
        protected static List<WorkoutValue> sInclineOverrideControls;

        /// <summary>
        /// Speed and Incline graphs share sWidth and sHeight, while Heart graphs use sHeartWidth
        /// and sHeartHeight, as GetWidth and GetHeight show.
        /// </summary>
        protected static int sWidth;
        protected static int sHeight;
        protected static int sHeartWidth;
        protected static int sHeartHeight;
        protected static int sLineWidth;

        protected static float sCompleted;
        protected static float sSpeed;
        protected static float sLastSpeed;
        protected static float sIncline;
        protected static float sLastIncline;
        protected static float sHeartRate;

        /// <summary>
        /// These are RGBA colours with alpha 0.2. ProjectedRouteData uses only the first three
        /// components and supplies its own alpha.
        /// </summary>
        protected static float[] HEART_COLOR = new float[] { 0.941f, 0.078f, 0.412f, 0.2f };
        protected static float[] INCLINE_COLOR = new float[] { 0f, 0.588f, 0.839f, 0.2f };
        protected static float[] SPEED_COLOR = new float[] { 0.6f, 0.8f, 0f, 0.2f };

        protected static bool isSpeedOverridden;
        protected static bool isInclineOverridden;
        protected static bool makeSpeedUpdate;
        protected static bool makeInclineUpdate;
        protected static bool makeHeartUpdate;

        // Speeds
        protected static float sMachineMaxMps = 6.7056f; // 15mph
        protected static float sMachineMinMps = 0f;

        // Incline
        protected static float sMachineMaxIncline = 15;
        protected static float sMachineMinIncline = -5;

        /// <summary>
        /// Heart-rate bounds are kept as whole numbers, from 50 to 220.
        /// </summary>
        protected static int sMinHeartRate = 50;
        protected static int sMaxHeartRate = 220;

        /// <summary>
        /// Returns the shared array itself, so a caller that writes into it changes the colour for
        /// every user.
        /// </summary>
        public static float[] GetHeartColor()
        {
            return HEART_COLOR;
        }

        public static float[] GetInclineColor()
        {
            return INCLINE_COLOR;
        }

        public static float[] GetSpeedColor()
        {
            return SPEED_COLOR;
        }

        public static float GetMachineMaxMps()
        {
            return sMachineMaxMps;
        }

        public static float GetMachineMinMps()
        {
            return sMachineMinMps;
        }

        public static float GetMachineMaxIncline()
        {
            return sMachineMaxIncline;
        }

        public static float GetMachineMinIncline()
        {
            return sMachineMinIncline;
        }

        public static int GetMinHeartRate()
        {
            return sMinHeartRate;
        }

        public static int GetMaxHeartRate()
        {
            return sMaxHeartRate;
        }

        public static float GetSpeed()
        {
            return DataProviderBase.sSpeed;
        }

        /// <summary>
        /// SetSpeed and SetIncline just store the value. Nothing here clamps it to the machine
        /// limits.
        /// </summary>
        public static void SetSpeed(float speed)
        {
            DataProviderBase.sSpeed = speed;
        }

        public static float GetIncline()
        {
            return DataProviderBase.sIncline;
        }

        public static void SetIncline(float incline)
        {
            DataProviderBase.sIncline = incline;
        }

        public static float GetHeartRate()
        {
            return DataProviderBase.sHeartRate;
        }

        /// <summary>
        /// Any type other than Heart gets the shared width.
        /// </summary>
        public static int GetWidth(GraphType type)
        {
            if (type == GraphType.Heart)
            {
                return sHeartWidth;
            }

            return sWidth;
        }

        public static int GetHeight(GraphType type)
        {
            if (type == GraphType.Heart)
            {
                return sHeartHeight;
            }

            return sHeight;
        }

        /// <summary>
        /// LineDataNew.UpdateHeartLines polls this flag to force a full rebuild of the heart line
        /// segments.
        /// </summary>
        public static bool GetMakeHeartUpdate()
        {
            return makeHeartUpdate;
        }

        public static void SetMakeHeartUpdate(bool makeUpdate)
        {
            makeHeartUpdate = makeUpdate;
        }

        public static void SetLineWidth(int lineWidth)
        {
            sLineWidth = lineWidth;
        }

        /// <summary>
        /// Dereferences sModel, so calling this before sModel is set throws a
        /// NullReferenceException.
        /// </summary>
        public static bool IsModelManual()
        {
            return sModel.ConfigType == WorkoutConfigType.Manual;
        }

        public enum GraphType
        {
            Incline,
            Speed,
            Heart
        }

        /// <summary>
        /// Chooses how LineDataNew.UpdateLines refreshes segments. First and Last may stretch the
        /// last segment, while Middle rebuilds on every call.
        /// </summary>
        public enum GraphPosition
        {
            First,
            Middle,
            Last
        }
    }
}
