using System;
using System.Collections.Generic;
using System.Linq;

namespace xamarinvelrenia
{
    /// <summary>
    /// A base workout log. A log containing information about a machine, user as well as other information about the workout.
    /// </summary>
    public class WorkoutLog
    {
        /// <summary>
        /// Information about a workout, containing equipment information, summary and general information about the user's workout
        /// </summary>
        public Log log { get; set; }

        /// <summary>
        /// A workout log which is compromised of general activity information and is constructed of a log
        /// </summary>
        public WorkoutLog() {
            // Log is created here so AddSummary can be called on a new WorkoutLog without a null
            // check.
            log = new Log();
        }

        /// <summary>
        /// Add a summary to the workout log
        /// </summary>
        /// <param name="newSummary">summary of a workout</param>
        public void AddSummary(Log.Summary newSummary) {
            // Summaries are appended in call order, and nothing stops two summaries of the same
            // type from being added.
            log.summary.Add(newSummary);
        }

        /// <summary>
        /// Log containing general information about a user's info (machine type, time begun etc) as well as a summary of the log
        /// </summary>
        public class Log {
            /// <summary>
            /// Title of the activity
            /// </summary>
            public string title { get; set; }

            /// <summary>
            /// Flag to indicate whether the workout is finished or not
            /// </summary>
            public bool finished { get; set; }

            /// <summary>
            /// ID of the route (used to populate the route map for a run/bike/walk)
            /// </summary>
            public string routeId { get; set; }

            /// <summary>
            /// Time the workout was started
            /// </summary>
            public long startTime { get; set; }

            /// <summary>
            /// Time the workout ended
            /// </summary>
            public long endTime { get; set; }

            /// <summary>
            /// Type of activity (bike, run, walk, rower, strength, elliptical, yoga etc)
            /// </summary>
            public string type { get; set; }

            /// <summary>
            /// Software number
            /// </summary>
            public int softwareNumber { get; set; }

            /// <summary>
            /// Distance covered in meters
            /// </summary>
            public double distance { get; set; }

            /// <summary>
            /// Duration of the workout (in seconds)
            /// </summary>
            public long duration { get; set; }

            /// <summary>
            /// Total elevation gained during workout
            /// </summary>
            public double elevation_gain { get; set; }

            /// <summary>
            /// Total elevation loss during workout (usually due to a downhill sections)
            /// </summary>
            public double elevation_loss { get; set; }

            /// <summary>
            /// Maximum heart rate during the workout
            /// </summary>
            public int max_hr { get; set; }

            /// <summary>
            /// Minimum heart rate during the workout
            /// </summary>
            public int min_hr { get; set; }

            /// <summary>
            /// Total calories burned during the workout
            /// </summary>
            public int calories { get; set; }

            /// <summary>
            /// Where did the workout take place (home, outdoor, gym, or other)
            /// </summary>
            public string location { get; set; }

            /// <summary>
            /// Whether to generate activities from this log
            /// </summary>
            public bool generateActivities { get; set; }

            /// <summary>
            /// List of all summaries
            /// </summary>
            public List<Summary> summary { get; set; }

            /// <summary>
            /// A log of a workout containing a summary of individual actions
            /// </summary>
            public Log()
            {
                // An empty list rather than null, so the log always serialises a summary array
                // even when no summary was added.
                summary = new List<Summary>();
                // Activities are not generated from this log unless the caller sets
                // generateActivities to true.
                generateActivities = false;
            }

            /// <summary>
            /// A summary is a breakdown of statistic values and relevant information.
            /// For instance, incline, distance and speed are 3 summary types.
            /// </summary>
            public class Summary
            {
                /// <summary>
                /// Type of summary statistic (can be one of inc, meters, mps, bpm, calories, watts, steps, elevation, resistance, rpm)
                /// </summary>
                public string type { get; set; }

                /// <summary>
                /// Values of the stat, where the first double is a time and the second double is a value such as meters or watts.
                /// </summary>
                public List<double[]> values { get; set; }

                /// <summary>
                /// A breakdown of statistic values.
                /// </summary>
                public Summary()
                {
                    // An empty list, so callers can add time/value pairs such as new double[] {
                    // 12.0, 250.0 } straight away.
                    values = new List<double[]>();
                }
            }
        }
    }
}
