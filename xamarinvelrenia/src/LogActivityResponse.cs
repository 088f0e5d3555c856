using System;
using RestSharp;
using System.Collections.Generic;

namespace xamarinvelrenia
{
    /// <summary>
    /// Response of a request to get or create an activity log.
    /// Response contains overall stats for the logged workout
    /// </summary>
    public class LogActivityResponse : FenrevioResponse
    {
        /// <summary>
        /// Returned ID of this activity
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// Duration of the activity
        /// </summary>
        public int duration { get; set; }

        /// <summary>
        /// Type of the activity (bike/walk/run/rower)
        /// </summary>
        public string type { get; set; }

        /// <summary>
        /// UserId of the account owner
        /// </summary>
        public string userId { get; set; }

        /// <summary>
        /// Start time of the activity
        /// </summary>
        public long start { get; set; }

        /// <summary>
        /// End time of the activity
        /// </summary>
        public long end { get; set; }

        /// <summary>
        /// ID of the workout that is being performed
        /// </summary>
        public string workout_id { get; set; }

        /// <summary>
        /// Overall stats about the workout 
        /// </summary>
        public Stats stats { get; set; }

        /// <summary>
        /// Summary statistics of the workout
        /// </summary>
        public Summary summary { get; set; }

        /// <summary>
        /// Stats for a given workout
        /// </summary>
        public class Stats
        {
            /// <summary>
            /// A single value of a statistic
            /// </summary>
            public class Stat {

                /// <summary>
                /// Offset of this value from the start of the workout
                /// </summary>
                public long offset { get; set; }
                
                /// <summary>
                /// Value of the statistic at this offset
                /// </summary>
                public float value { get; set; }
            }

            /// <summary>
            /// A list of beats per minute
            /// </summary>
            public List<Stat> bpm { get; set; }

            /// <summary>
            /// A list of calories over a period of time
            /// </summary>
            public List<Stat> calories { get; set; }

            /// <summary>
            /// A list of elevation over a period of time
            /// </summary>
            public List<Stat> elevation { get; set; }

            /// <summary>
            /// A list of inclines over a period of time
            /// </summary>
            public List<Stat> incline { get; set; }

            /// <summary>
            /// A list of meters over a period of time
            /// </summary>
            public List<Stat> meters { get; set; }

            /// <summary>
            /// A list of meters per second over a period of time
            /// </summary>
            public List<Stat> mps { get; set; }

            /// <summary>
            /// A list of resistance over a period of time
            /// </summary>
            public List<Stat> resistance { get; set; }

            /// <summary>
            /// A list of rotations per minute over a period of time
            /// </summary>
            public List<Stat> rpm { get; set; }

            /// <summary>
            /// A list of watts over a period of time
            /// </summary>
            public List<Stat> watts { get; set; }
        }

        /// <summary>
        /// Summary for the completed workout
        /// </summary>
        public class Summary {

            /// <summary>
            /// Average beats per minute for the workout
            /// </summary>
            public int average_bpm { get; set; }

            /// <summary>
            /// Total calories burned during the workout
            /// </summary>
            public int total_calories { get; set; }

            /// <summary>
            /// Total elevation gained during the route (going up)
            /// </summary>
            public int total_elevation_gain { get; set; }

            /// <summary>
            /// Total elevation loss during the route (going down)
            /// </summary>
            public int total_elevation_loss { get; set; }

            /// <summary>
            /// Total meters travelled during the workout
            /// </summary>
            public int total_meters { get; set; }

            /// <summary>
            /// Total steps taken during the workout
            /// </summary>
            public int total_steps { get; set; }
        }
    }
}
