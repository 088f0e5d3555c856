using System.Collections.Generic;

namespace xamarinvelrenia
{
    /// <summary>
    /// Workout response containing a number of workouts
    /// </summary>
    public class WorkoutResponse : FenrevioResponse
    {
        /// <summary>
        /// Data from the GetWorkoutResponse
        /// </summary>
        public WorkoutData results { get; set; }

        /// <summary>
        /// Workout data containing the ID, type, user, metrics of the workout, such as MET information and speed and incline control.
        /// </summary>
        public class WorkoutData
        {
            /// <summary>
            /// Workout ID
            /// </summary>
            public string _id { get; set; }

            /// <summary>
            /// Type of workout (bike, run, walk, yoga, circuit etc)
            /// </summary>
            public string type { get; set; }

            /// <summary>
            /// Title of the workout
            /// </summary>
            public string title { get; set; }

            /// <summary>
            /// User ID of person who owns this workout
            /// </summary>
            public string ownerId { get; set; }

            /// <summary>
            /// Date that this workout was added on
            /// </summary>
            public string date { get; set; }

            /// <summary>
            /// Description explaining the purpose of this workout
            /// </summary>
            public string description { get; set; }

            /// <summary>
            /// Geo information containing a map of outdoor activities/running
            /// </summary>
            public Geo geo { get; set; }

            /// <summary>
            /// Target that the machine will try to achieve (such as distance or time)
            /// </summary>
            public string targetType { get; set; }

            /// <summary>
            /// Value that the target type will try to achieve
            /// </summary>
            public double targetValue { get; set; }

            /// <summary>
            /// Controls that are used to contact the machine to create realistic workouts such as a specific incline
            /// </summary>
            public List<Control> controls { get; set; }

            /// <summary>
            /// Workout statistics
            /// </summary>
            public Stats stats { get; set; }

            /// <summary>
            /// Statistics (such as MET and speed data) for the particular workout
            /// </summary>
            public class Stats
            {
                /// <summary>
                /// Maximum incline of the workout
                /// </summary>
                public double max_incline { get; set; }

                /// <summary>
                /// Minimal incline of the workout
                /// </summary>
                public double min_incline { get; set; }

                /// <summary>
                /// Maximum revolutions per minute during the workout
                /// </summary>
                public double max_rpm { get; set; }

                /// <summary>
                /// Maximum meters per second during the workout
                /// </summary>
                public double max_mps { get; set; }

                /// <summary>
                /// Maximum resistance during the workout
                /// </summary>
                public double max_resistance { get; set; }

                /// <summary>
                /// Minimum METs during the workout
                /// </summary>
                public double min_mets { get; set; }

                /// <summary>
                /// Maximum METs during the workout
                /// </summary>
                public double max_mets { get; set; }

                /// <summary>
                /// Average METs during the workout
                /// </summary>
                public double avg_mets { get; set; }

                /// <summary>
                /// Total duration of the workout (in seconds)
                /// </summary>
                public double total_seconds { get; set; }

                /// <summary>
                /// Total distance travelled during the workout
                /// </summary>
                public double total_meters { get; set; }

                /// <summary>
                /// Calories burned during the workout
                /// </summary>
                public double total_calories { get; set; }

                /// <summary>
                /// Total elevation gain during the workout
                /// </summary>
                public double total_elevation_gain { get; set; }

                /// <summary>
                /// Starting meters per second of the workout
                /// </summary>
                public double start_mps { get; set; }

                /// <summary>
                /// Starting RPM of the workout
                /// </summary>
                public double start_rpm { get; set; }
            }

            /// <summary>
            /// Information about the route that the user travelled if this was an outdoor workout (used for displaying a map of the cycling/running/walking data)
            /// </summary>
            public class Geo
            {
                /// <summary>
                /// ID of the route that the user travelled (used to get a route's map)
                /// </summary>
                public string routeId { get; set; }
            }

            /// <summary>
            /// Controls used to create realistic workout experiences, such as changing incline or speed
            /// </summary>
            public class Control
            {
                /// <summary>
                /// Type of this control
                /// </summary>
                public string type { get; set; }

                /// <summary>
                /// Time at which this control applies
                /// </summary>
                public double at { get; set; }

                /// <summary>
                /// The value of this control
                /// </summary>
                public double value { get; set; }
            }
        }
    }
}
