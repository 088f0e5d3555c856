/*
 * Lists user log entries from "v1/user_logs", optionally bounded by before and after values and
 * filtered by type, and hands the parsed list to a callback.
 */
using System;
using RestSharp;

namespace xamarinvelrenia
{
    public class UserLogsQueryRequest : NewGetRequest
    {
        public enum Type
        {
            Activity,
            ConsumedCals,
            Weight,
            Any
        }

        /// <summary>
        /// Uses the defaults: no bounds and no type filter.
        /// </summary>
        public static void GetUserLogs(string access_token, Action<System.Collections.Generic.List<NewUserLogResponse>> callback)
        {
            UserLogsQueryRequest request = new UserLogsQueryRequest(access_token);
            request.Execute(callback);
        }

        /// <summary>
        /// Field initializers run before the base constructor, so these values are set when the
        /// constructor's switch uses them.
        /// </summary>
        private String Type_Param = "type";
        private String Active_Type = "active";
        private String Calorie_Type = "caloriesConsumed";
        private String Weight_Type = "weight";

        public UserLogsQueryRequest(string access_token, ulong? before = null, ulong? after = null, UserLogsQueryRequest.Type type = UserLogsQueryRequest.Type.Any)
            : base(access_token, "v1/user_logs")
        {
            // Bounds are sent only when given. A nullable's ToString yields its value, so before
            // 1000 sends before=1000.
            if (before.HasValue)
            {
                AddParameter("before", before.ToString());
            }

            if (after.HasValue)
            {
                AddParameter("after", after.ToString());
            }

            // Any, which is the default, and out-of-range values add no type parameter. Activity
            // sends "active", and Weight adds type=weight.
            switch (type)
            {
                case Type.Activity:
                    AddParameter(Type_Param, Active_Type);
                    break;
                case Type.ConsumedCals:
                    AddParameter(Type_Param, Calorie_Type);
                    break;
                case Type.Weight:
                    AddParameter(Type_Param, Weight_Type);
                    break;
                default:
                    break;
            }
        }

        public void Execute(Action<System.Collections.Generic.List<NewUserLogResponse>> callback)
        {
            this.Execute<System.Collections.Generic.List<NewUserLogResponse>>((response) =>
            {
                if (callback != null)
                {
                    callback(response);
                }
            });
        }
    }
}
