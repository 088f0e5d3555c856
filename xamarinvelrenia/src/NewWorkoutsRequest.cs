/*
 * Queries workouts under "v1/workouts" in several shapes: one workout by id in the path, several
 * by an ids list, or one owner's workouts page by page, optionally filtered by has_geo and type.
 * Public static helpers pick a private constructor that adds the matching query parameters. They
 * then either run the request synchronously and return Data, or pass the parsed result to a
 * callback. The constructors differ only in parameter types and order, so C# overload resolution
 * decides which parameter set is sent. Changing a signature can silently move calls to a different
 * constructor.
 */
using System;
using System.Collections.Generic;

using RestSharp;
using RestSharp.Authenticators;
using Newtonsoft.Json;

namespace xamarinvelrenia
{
    public class NewWorkoutsRequest : NewGetRequest
    {
        /// <summary>
        /// Appears only as the page argument in the ids helpers, where useIds is true, so per_page
        /// and page are not sent.
        /// </summary>
        private const int MAX_PER_PAGE = 100;
        /// <summary>
        /// Two arguments select the constructor that places workout_id in the path rather than in
        /// the query.
        /// </summary>
        public static NewWorkoutsResponse GetWorkoutSync(String access_token, String workout_id)
        {
            return new NewWorkoutsRequest(access_token, workout_id).ExecuteSynchronously<NewWorkoutsResponse>().Data;
        }

        // ids: comma delimited list of workouts ids
        // Can retrieve up to 10 per request 
        public static List<NewWorkoutsResponse> GetWorkoutByIdsSync(String access_token, String ids, String authType = "Bearer {0}")
        {
            // Resolves to the three-string constructor, the only one that passes an authorization
            // format to the base constructor. ids is sent unchanged.
            return new NewWorkoutsRequest(access_token, ids, authType).ExecuteSynchronously<List<NewWorkoutsResponse>>().Data;
        }

        public static void GetWorkout(String access_token, String workout_id, Action<NewWorkoutsResponse> callback)
        {
            NewWorkoutsRequest request = new NewWorkoutsRequest(access_token, workout_id);
            request.Execute(callback);
        }

        public static void GetWorkouts(String access_token, String owner_id, Action<List<NewWorkoutsResponse>> callback, bool has_geo = false, int perPage = 100, int page = 1)
        {
            // Five arguments ending in a bool bind to the has_geo/useIds constructor with useIds
            // left false, so owner_id, per_page and page are sent. Example: owner "u1" with the
            // defaults sends has_geo=false, per_page=100, page=1 and owner_id=u1.
            NewWorkoutsRequest request = new NewWorkoutsRequest(access_token, owner_id, perPage, page, has_geo);
            request.Execute(callback);
        }

        // ids: comma delimited list of workouts ids
        public static void GetWorkoutsByIds(String access_token, String ids, Action<List<NewWorkoutsResponse>> callback, bool has_geo = false)
        {
            // useIds is true, so only has_geo and ids are sent, and the 10 and MAX_PER_PAGE values
            // do not reach the request.
            NewWorkoutsRequest request = new NewWorkoutsRequest(access_token, ids, 10, MAX_PER_PAGE, has_geo, true);
            request.Execute(callback);
        }

        // ids: comma delimited list of workouts ids
        public static List<NewWorkoutsResponse> GetWorkoutsByIdsSynchronously(String access_token, String ids, bool has_geo = false)
        {
            return new NewWorkoutsRequest(access_token, ids, 10, MAX_PER_PAGE, has_geo, true).ExecuteSynchronously<List<NewWorkoutsResponse>>().Data;
        }

        public static List<NewWorkoutsResponse> GetWorkoutsByIdPagingSynchronously(String access_token, String ids, int perPage, int pageNumber)
        {
            // With four arguments, C# prefers the (String, int, int) constructor over the one
            // whose two bools would be filled by defaults. This call therefore sends per_page,
            // page and ids without has_geo.
            return new NewWorkoutsRequest(access_token, ids, perPage, pageNumber).ExecuteSynchronously<List<NewWorkoutsResponse>>().Data;
        }
        public static List<NewWorkoutsResponse> GetWorkoutsByIdPagingSynchronously(String access_token, String ids, int perPage, int pageNumber, string type)
        {
            // A single type string is sent as given, without lower-casing, unlike the list
            // overloads.
            return new NewWorkoutsRequest(access_token, ids, perPage, pageNumber, type).ExecuteSynchronously<List<NewWorkoutsResponse>>().Data;
        }
        public static List<NewWorkoutsResponse> GetWorkoutsByIdPagingSynchronously(String access_token, String ids, int perPage, int pageNumber, List<String> types)
        {
            return new NewWorkoutsRequest(access_token, ids, perPage, pageNumber, types).ExecuteSynchronously<List<NewWorkoutsResponse>>().Data;
        }

        public static List<NewWorkoutsResponse> GetWorkoutsSynchronously(String access_token, String owner_id, bool has_geo = false, int perPage = 100, int page = 1)
        {
            return new NewWorkoutsRequest(access_token, owner_id, perPage, page, has_geo).ExecuteSynchronously<List<NewWorkoutsResponse>>().Data;
        }

        public static List<NewWorkoutsResponse> GetWorkoutsSynchronously(String access_token, String owner_id, bool has_geo, int perPage, int page, string type)
        {
            return new NewWorkoutsRequest(access_token, owner_id, perPage, page, has_geo, type).ExecuteSynchronously<List<NewWorkoutsResponse>>().Data;
        }

        public static List<NewWorkoutsResponse> GetWorkoutsSynchronously(String access_token, String owner_id, bool has_geo, int perPage, int page, List<String> types)
        {
            return new NewWorkoutsRequest(access_token, owner_id, perPage, page, has_geo, types).ExecuteSynchronously<List<NewWorkoutsResponse>>().Data;
        }

        /// <summary>
        /// Queries a user's workouts without a 'has_geo' parameter, so that both
        /// outdoor and indoor workouts are returned.
        /// </summary>
        public static List<NewWorkoutsResponse> GetAllWorkoutsSynchronously(String access_token, String owner_id, int perPage, int page, List<String> types)
        {
            // The int-first argument order selects the constructor that takes the owner id after
            // the page numbers, rather than the ids constructor that also takes a list.
            return new NewWorkoutsRequest(access_token, perPage, page, owner_id, types).ExecuteSynchronously<List<NewWorkoutsResponse>>().Data;
        }

        private NewWorkoutsRequest(string access_token, String ids, String authType)
            : base(access_token, "v1/workouts", String.IsNullOrEmpty(authType) ? "Bearer {0}" : authType)
        {
            AddParameter("ids", ids);
        }

        private NewWorkoutsRequest(string access_token, int perPage, int page, String ownerId, List<String> types)
            : base(access_token, "v1/workouts")
        {
            AddParameter("owner_id", ownerId);
            AddParameter("per_page", perPage + "");
            AddParameter("page", page + "");
            // type is added even for a null or empty list, as an empty string, because
            // GetTypeString returns "" in that case.
            AddParameter("type", GetTypeString(types));
        }

        private NewWorkoutsRequest(string access_token, String id, int perPage, int page)
            : base(access_token, "v1/workouts")
        {
            AddParameter("per_page", perPage + "");
            AddParameter("page", page + "");
            AddParameter("ids", id);
        }

        private NewWorkoutsRequest(string access_token, String id, int perPage, int page, string type)
            : base(access_token, "v1/workouts")
        {
            AddParameter("per_page", perPage + "");
            AddParameter("page", page + "");
            AddParameter("ids", id);
            AddParameter("type", type);
        }

        private NewWorkoutsRequest(string access_token, String id, int perPage, int page, List<String> types)
            : base(access_token, "v1/workouts")
        {
            AddParameter("per_page", perPage + "");
            AddParameter("page", page + "");
            AddParameter("ids", id);
            // Types are lower-cased and joined with commas, and the parameter is left out when the
            // list is null or empty. Example: ["Run", "Walk"] becomes type=run,walk.
            if (types != null && types.Count > 0)
            {
                String typesParam = "";
                for (int i = 0; i < types.Count; ++i)
                {
                    typesParam += i == 0 ? types[i].ToLower() : ("," + types[i].ToLower());
                }
                AddParameter("type", typesParam);
            }
        }

        private NewWorkoutsRequest(string access_token, String id, int perPage, int page, Boolean has_geo = false, Boolean useIds = false)
            : base(access_token, "v1/workouts")
        {
            // bool.ToString gives "True" or "False", so ToLower yields "true" or "false" for the
            // query.
            AddParameter("has_geo", has_geo.ToString().ToLower());
            // Owner mode sends perPage, page and the owner id. Ids mode sends only ids, so perPage
            // and page are ignored there.
            if (!useIds)
            {
                AddParameter("per_page", perPage + "");
                AddParameter("page", page + "");
                AddParameter("owner_id", id);
            }
            else
            {
                AddParameter("ids", id);
            }
        }

        private NewWorkoutsRequest(string access_token, String id, int perPage, int page, Boolean has_geo, string type)
            : base(access_token, "v1/workouts")
        {
            AddParameter("has_geo", has_geo.ToString().ToLower());
            AddParameter("per_page", perPage + "");
            AddParameter("page", page + "");
            AddParameter("owner_id", id);
            AddParameter("type", type);
        }

        private NewWorkoutsRequest(string access_token, String id, int perPage, int page, Boolean has_geo, List<String> types)
            : base(access_token, "v1/workouts")
        {
            AddParameter("has_geo", has_geo.ToString().ToLower());
            AddParameter("per_page", perPage + "");
            AddParameter("page", page + "");
            AddParameter("owner_id", id);
            if (types != null && types.Count > 0)
            {
                String typesParam = "";
                for (int i = 0; i < types.Count; ++i)
                {
                    typesParam += i == 0 ? types[i].ToLower() : ("," + types[i].ToLower());
                }
                AddParameter("type", typesParam);
            }
        }

        private NewWorkoutsRequest(string access_token, String workout_id)
            : base(access_token, "v1/workouts/{id}")
        {
            // AddUrlSegment fills the {id} placeholder in the resource path, so id "abc" gives
            // "v1/workouts/abc".
            AddUrlSegment("id", workout_id);
        }

        /// <summary>
        /// The single-object overload is what GetWorkout uses for the path-id request. The list
        /// overload serves the ids and owner queries.
        /// </summary>
        public void Execute(Action<NewWorkoutsResponse> callback)
        {
            this.Execute<NewWorkoutsResponse>((response) =>
            {
                if (callback != null)
                {
                    callback(response);
                }
            });
        }

        public void Execute(Action<List<NewWorkoutsResponse>> callback)
        {
            this.Execute<List<NewWorkoutsResponse>>((response) =>
            {
                if (callback != null)
                {
                    callback(response);
                }
            });
        }

        /// <summary>
        /// Lower-cases and comma-joins the types, and returns an empty string for a null or empty
        /// list. Example: ["Run"] gives "run".
        /// </summary>
        private static String GetTypeString(List<String> types)
        {
            string typesParam = "";
            if (types != null && types.Count > 0)
            {
                for (int i = 0; i < types.Count; ++i)
                {
                    typesParam += i == 0 ? types[i].ToLower() : ("," + types[i].ToLower());
                }
            }
            return typesParam;
        }
    }
}
