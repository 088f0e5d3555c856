using System;
using System.Collections.Generic;
using System.Linq;

namespace xamarinvelrenia
{
    /// <summary>
    /// Retrieve a user's workout history
    /// </summary>
    public class WorkoutHistoryResponse : FenrevioResponse
    {
        /// <summary>
        /// A workout history that contains a user's workout logs
        /// </summary>
        public List<WorkoutLog> workoutLogs { get; set; }

        /// <summary>
        /// A workout log that a user has completed
        /// </summary>
        public class WorkoutLog {
            /// <summary>
            /// The ID of the activity total
            /// </summary>
            public string activityTotalsId { get; set; }

            /// <summary>
            /// The session ID of the workout that was logged
            /// </summary>
            public string workoutSessionId { get; set; }

            /// <summary>
            /// The ID of the user who's workout log this is
            /// </summary>
            public string userId { get; set; }

            /// <summary>
            /// A flag to indicate whether the user has finished their workout
            /// </summary>
            public bool finished { get; set; }

            /// <summary>
            /// ID of the workout routine the user completed
            /// </summary>
            public string workoutId { get; set; }

            /// <summary>
            /// ID of the route the user travelled over (for a completed bike/run/walk)
            /// </summary>
            public string routeId { get; set; }

            /// <summary>
            /// The time the workout began
            /// </summary>
            public double startTime { get; set; }

            /// <summary>
            /// The time the workout ended
            /// </summary>
            public double endTime { get; set; }

            /// <summary>
            /// Any notes the user left during their workout or on the Log Screen
            /// </summary>
            public string notes { get; set; }

            /// <summary>
            /// How the user felt about the workout (good, great or tired)
            /// </summary>
            public string how_felt { get; set; }

            /// <summary>
            /// The difficulty of the workout (easy, medium or hard)
            /// </summary>
            public string difficulty { get; set; }

            /// <summary>
            /// The weather the user's in (clear, rain, wind, sun or snow)
            /// </summary>
            public string weather { get; set; }

            /// <summary>
            /// The surface the user's running or walking on (hills or flat)
            /// </summary>
            public string surface { get; set; }

            /// <summary>
            /// A flag to indicate whether this workout was completed during a challenge
            /// </summary>
            public bool completeChallenge { get; set; }

            /// <summary>
            /// ID of the activity
            /// </summary>
            public string _id { get; set; }

            /// <summary>
            /// Number of calories burned for the activity.
            /// </summary>
            public double calories { get; set; }

            /// <summary>
            /// Average heart rate during the workout
            /// </summary>
            public double avg_hr { get; set; }

            /// <summary>
            /// Maximum heart rate during the workout
            /// </summary>
            public double max_hr { get; set; }

            /// <summary>
            /// Total elevation descended
            /// </summary>
            public double elevation_loss { get; set; }

            /// <summary>
            /// Total elevation gained
            /// </summary>
            public double elevation_gain { get; set; }

            /// <summary>
            /// Distance covered in meters
            /// </summary>
            public double distance { get; set; }

            /// <summary>
            /// Total duration of activity
            /// </summary>
            public double duration { get; set; }

            /// <summary>
            /// Type of the activity (bike, run, walk, strength, yoga, rower, elliptical)
            /// </summary>
            public string type { get; set; }

            /// <summary>
            /// timestamp of the activity
            /// </summary>
            public string timestamp { get; set; }

            /// <summary>
            /// IDs of the equipment for this workout
            /// </summary>
            public List<string> equipmentIds { get; set; }

            /// <summary>
            /// Indicates whether activity was manually logged or completed on connected equipment
            /// </summary>
            public bool manuallyLogged { get; set; }

            /// <summary>
            /// Title of the workout that was completed
            /// </summary>
            public string title { get; set; }

            /// <summary>
            /// Stats containing information such as average HR, distance, duration etc. of the workout
            /// </summary>
            public WorkoutStats stats { get; set; }

            /// <summary>
            /// Which page number to fetch workout history from
            /// </summary>
            public int pageNumber { get; set; }

            /// <summary>
            /// Contains statistic values about each workout
            /// </summary>
            public class WorkoutStats
            {
                /// <summary>
                /// Incline data stored in time/value pairs
                /// </summary>
                public WorkoutStatValues inc { get; set; }

                /// <summary>
                /// Measurement containing distance (in meters) data stored in time/value pairs
                /// </summary>
                public WorkoutStatValues meters { get; set; }

                /// <summary>
                /// Measurement containing meters per second data stored in time/value pairs
                /// </summary>
                public WorkoutStatValues mps { get; set; }

                /// <summary>
                /// Measurement containing beats per minute (heart rate) data stored in time/value pairs
                /// </summary>
                public WorkoutStatValues bpm { get; set; }

                /// <summary>
                /// Measurement containing values and a sumamry of the statistic for that workout
                /// </summary>
                public class WorkoutStatValues
                {
                    /// <summary>
                    /// Statistic values containing a time and relative measurement value about that statistic
                    /// </summary>
                    public List<List<double>> values { get; set; }

                    /// <summary>
                    /// Summary of the statistic for a particular workout
                    /// </summary>
                    public StatSummary stats { get; set; }

                    /// <summary>
                    /// Each StatSummary describes one WorkoutStatValues series: its time span and
                    /// the avg, max and min of the values in that series.
                    /// </summary>
                    public class StatSummary
                    {
                        /// <summary>
                        /// Time the workout began
                        /// </summary>
                        public double startTime { get; set; }

                        /// <summary>
                        /// Time the workout ended
                        /// </summary>
                        public double endTime { get; set; }

                        /// <summary>
                        /// Average value of the statistic for that workout value
                        /// </summary>
                        public double avg { get; set; }

                        /// <summary>
                        /// Maximum value of the statistic for that workout value
                        /// </summary>
                        public double max { get; set; }

                        /// <summary>
                        /// Minimum value of the statistic for that workout value
                        /// </summary>
                        public double min { get; set; }
                    }
                }
            }
        }
    }
}
