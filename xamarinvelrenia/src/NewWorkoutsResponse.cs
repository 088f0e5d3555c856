/*
 * Describes one workout as returned by the workouts queries: its metadata, a timeline of controls,
 * an optional geo path and timed media. Control adds helpers that classify its type string and
 * test whether its value is near either of two preset speeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Newtonsoft.Json;

namespace xamarinvelrenia
{
    public class NewWorkoutsResponse : BaseResponse
    {
        private const double DEFAULT_STANDARD_MPS = .44704;
        private const double DEFAULT_METRIC_MPS = .555556;

        public String id { get; set; }
        public String type { get; set; }
        public String owner_id { get; set; }
        public String image_uri { get; set; }
        public String title { get; set; }
        public String description { get; set; }
        public long created { get; set; }
        public String target_type { get; set; }
        public String video_id { get; set; }
        public double target_value { get; set; }
        public List<Control> controls { get; set; }
        public Geo geo { get; set; }
        public List<Media> media { get; set; }

        public class Control
        {
            public static readonly String INCLINE = "incline";
            public static readonly String MPS = "mps";

            public enum ControlType
            {
                UNKNOWN,
                INCLINE,
                MPS
            }

            public double at { get; set; }
            /// <summary>
            /// Json.NET applies this default only with DefaultValueHandling.Populate, which
            /// FenrevioJsonDeserializer's settings do not set, so a missing value reads as 0.
            /// </summary>
            [DefaultValueAttribute(-50)]
            public double value { get; set; }
            public String type { get; set; }

            /// <summary>
            /// True when value lies within 0.01 of either constant. Example: 0.45 is 0.003 from
            /// DEFAULT_STANDARD_MPS, so the result is true. 0.5 is about 0.053 and 0.056 away from
            /// the two constants, so the result is false.
            /// </summary>
            public bool IsDefaultStartSpeed()
            {
                return Math.Abs(value - DEFAULT_METRIC_MPS) < .01 || Math.Abs(value - DEFAULT_STANDARD_MPS) < .01;
            }

            public ControlType GetControlType()
            {
                // string.Equals is ordinal and case-sensitive, so "MPS" or a null type gives
                // UNKNOWN.
                if (INCLINE.Equals(type))
                {
                    return ControlType.INCLINE;
                }
                else if (MPS.Equals(type))
                {
                    return ControlType.MPS;
                }
                return ControlType.UNKNOWN;
            }

        }

        public class Geo
        {
            public Path path { get; set; }
        }

        public class Path
        {
            public String type { get; set; }
            public List<List<double>> coordinates { get; set; }
        }

        public class Media
        {
            public String media_id { get; set; }
            public String media_type { get; set; }
            public double at { get; set; }
        }

    }
}
