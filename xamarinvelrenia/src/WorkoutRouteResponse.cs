using System.Collections.Generic;

namespace xamarinvelrenia
{
    /// <summary>
    /// Response for a request to retrieve outdoor running/walking/cycling information based on a route id given.
    /// </summary>
    public class WorkoutRouteResponse : FenrevioResponse
    {

        /// <summary>
        /// Route ID for this particular workout route
        /// </summary>
        public string _id { get; set; }

        /// <summary>
        /// Information about the path that was travelled (points along the way and information such at distance, locations travelled and grade (hill/flat ground))
        /// </summary>
        public Path path { get; set; }

        /// <summary>
        /// An outdoor workout route with information such as its start and end
        /// </summary>
        public class Path
        {
            /// <summary>
            /// Average grade of the route (hills vs flat)
            /// </summary>
            public double averageGrade { get; set; }

            /// <summary>
            /// Total elevation lost (downhill) during this route
            /// </summary>
            public double totalElevationLoss { get; set; }

            /// <summary>
            /// Total elevation gained (uphill) during this route
            /// </summary>
            public double totalElevationGain { get; set; }

            /// <summary>
            /// Distance travelled during this workout route
            /// </summary>
            public double distance { get; set; }

            /// <summary>
            /// Date of the workout route
            /// </summary>
            public string date { get; set; }

            /// <summary>
            /// Start of the route
            /// </summary>
            public List<string> start { get; set; }

            /// <summary>
            /// End of the route
            /// </summary>
            public List<string> end { get; set; }

            /// <summary>
            /// A path that contains a list of GPS coordinates describing the outdoor run/bike/walk route
            /// </summary>
            public List<PathSegment> path { get; set; }

            /// <summary>
            /// A segment of an outdoor route (latititude, longtitude, distance and other information about a bike/run/walk)
            /// </summary>
            public class PathSegment {

                /// <summary>
                /// Angle grade/slope of the path. 0 for flat, anything higher is some angle of a hill.
                /// </summary>
                public double grade { get; set; }

                /// <summary>
                /// Latitude of the given point
                /// </summary>
                public double lat { get; set; }

                /// <summary>
                /// Longtitude of the given point
                /// </summary>
                public double lng { get; set; }

                /// <summary>
                /// Elevation of the given point
                /// </summary>
                public double elev { get; set; }

                /// <summary>
                /// Temporary distance between points (in meters)
                /// </summary>
                public double tdist { get; set; }

                /// <summary>
                /// Distance of the given point
                /// </summary>
                public double dist { get; set; }

                /// <summary>
                /// ID of the point that was travelled (used to create a map of the bike/walk/run for instance)
                /// </summary>
                public string _id { get; set; }
            }

        }
    }
}
