/*
 * Builds GET requests against v1/activity_logs and returns the activity log list, either through a
 * callback or synchronously through the static helpers. Each constructor turns its arguments into
 * query parameters in a different way. Activity types come from FilterType, written as lower-case
 * enum names. The list overload joins several types with commas. The last constructor adds before,
 * after, type and workout_id only when they differ from their defaults. ExecuteList and the static
 * helpers both deserialize the reply as List<ActivityLogsResponse>.
 */
using System;
using System.Collections.Generic;

namespace xamarinvelrenia
{
    public class ActivityLogsRequestCore : NewGetRequest
    {

        /// <summary>
        /// Each member is sent as its name in lower case, so renaming a member changes the value
        /// the server receives: WALKDOG goes out as "walkdog".
        /// </summary>
        public enum FilterType
        {
            AEROBICS,
            ASCENDING,
            BACKPACKING,
            BADMINTON,
            BALLET,
            BALLROOMDANCE,
            BASEBALL,
            BASKETBALL,
            BEACHVOLLEYBALL,
            BICYCLING,
            BRUSHINGTEETH,
            CANOEING,
            CCSKI,
            CYCLE,
            DANCING,
            DOWNHILLSKI,
            FOOTBALL,
            FRISBEE,
            FURNITURE,
            GARDENING,
            GOLF,
            GROCERY,
            HANDBALL,
            HIKING,
            HORSEBACK,
            HOUSECLEANING,
            ICEHOCKEY,
            ICESKATE,
            INDOORSKI,
            IRONING,
            KARATE,
            KICKING,
            KISSING,
            LACROSSE,
            MOPPING,
            MOWING,
            PAINTING,
            PINGPONG,
            CARDS,
            PIANO,
            RACQUETBALL,
            RAFTING,
            RAKING,
            REPELLING,
            ROLLERBLADE,
            ROPEJUMPING,
            ROWING,
            RUGBY,
            RUN,
            SHOVELING,
            SLEEP,
            SLEDDING,
            SOCCER,
            SPINNING,
            STACKING,
            STAIRCLIMBING,
            STROLL,
            SURFING,
            SWIMMING,
            SWINGDANCING,
            TAEKWONDO,
            TAICHI,
            TENNIS,
            TENNISDOUBLES,
            VOLLEYBALL,
            WALK,
            WALKSTROLLER,
            WALKDOG,
            WASHINGCAR,
            WASHINGDISHES,
            WATCHINGTV,
            WATERAEROBICS,
            WATERPOLO,
            WATERSKIING,
            WEIGHTLIFTING,
            WORKINGOUT,
            YOGA
        };

        /// <summary>
        /// A call with only a token binds to this overload rather than to the one with default
        /// arguments further down. So no parameters are added and the token is not checked.
        /// </summary>
        public ActivityLogsRequestCore(string access_token) : base (access_token, "v1/activity_logs") {
        }
		/// <summary>
		/// Runs on the calling thread and returns only the deserialized Data of the response. The
		/// per_page, page and type parameters come from the four-argument constructor.
		/// </summary>
		public static List<ActivityLogsResponse> GetActivityLogsSynchronously(string access_token, FilterType filterType, int perPage=30, int pageNumber=1){
			return new ActivityLogsRequestCore (access_token, filterType, perPage, pageNumber).ExecuteSynchronously<List<ActivityLogsResponse>> ().Data;

		}
		/// <summary>
		/// A null or empty list sends no type parameter, so the server receives no activity-type
		/// filter.
		/// </summary>
		public static List<ActivityLogsResponse> GetActivityLogsSynchronously(string access_token, List<FilterType> filterType, int perPage=30, int pageNumber=1){
			return new ActivityLogsRequestCore (access_token, filterType, perPage, pageNumber).ExecuteSynchronously<List<ActivityLogsResponse>> ().Data;
		}

        public ActivityLogsRequestCore(string access_token, FilterType filter) : base (access_token, "v1/activity_logs")
        {
            AddParameter("type", filter.ToString().ToLower());
        }

        public ActivityLogsRequestCore(string access_token, FilterType filter, int perPage, int page) : base (access_token, "v1/activity_logs")
        {
            // The numbers are turned into strings by concatenating them with an empty string:
            // perPage 30 becomes "30".
            AddParameter("per_page", perPage + "");
            AddParameter("page", page + "");
            AddParameter("type", filter.ToString().ToLower());
        }

        public ActivityLogsRequestCore(string access_token, List<FilterType> filter, int perPage, int page) : base (access_token, "v1/activity_logs")
        {
            AddParameter("per_page", perPage + "");
            AddParameter("page", page + "");
            // Builds a comma-separated list with no leading comma. The first entry is written
            // alone and each later one is prefixed by a comma, so [RUN, WALK, YOGA] becomes
            // "run,walk,yoga".
            if(filter != null && filter.Count > 0)
            {
                string filterForAPI = "";
                for(int i = 0; i < filter.Count; i++)
                {
                    filterForAPI += i == 0 ? filter[i].ToString().ToLower() : "," + filter[i].ToString().ToLower();
                }
                AddParameter("type", filterForAPI);
            }

        }

        public class ActivityLogsBody {
            public string type { get; set; }
            public long duration { get; set; }
            public long endTime { get; set; }
        }

        /// <summary>
        /// An empty or null token throws before any parameter is added. A zero before or after, or
        /// an empty type or workout_id, counts as not given and adds no parameter.
        /// </summary>
        public ActivityLogsRequestCore(string accessToken,
            long before = 0,
            long after = 0,
            string type = "",
            string workout_id = "") : base (accessToken, "v1/activity_logs") {

            if (accessToken == null || accessToken.Length == 0) {
                throw new ArgumentException ("parameters cannot be null or empty");
            }

            if (before != 0) {
                AddParameter ("before", before);
            }
            if (after != 0) {
                AddParameter ("after", after);
            }
            if (type != "") {
                AddParameter ("type", type);
            }
            if (workout_id != "") {
                AddParameter ("workout_id", workout_id);
            }
        }

        /// <summary>
        /// The callback receives the deserialized list; a null callback just drops the result.
        /// </summary>
        public void ExecuteList(Action<List<ActivityLogsResponse>> callback) {
            Execute<List<ActivityLogsResponse>>(response => {

                if (callback != null) {
                    callback(response);}

            });
        }
    }
}
