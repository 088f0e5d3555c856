/*
 * Posts one user log entry to "v1/user_logs" as a JSON body of time, type and value, and returns
 * the parsed NewUserLogResponse through a callback.
 */
using System;
using RestSharp;
using Newtonsoft.Json;

namespace xamarinvelrenia
{
    public class NewUserLogRequest : NewPostRequest
    {
        public enum Type
        {
            Activity,
            ConsumedCals,
            Weight
        }

        public NewUserLogRequest(string access_token)
            : base(access_token, "v1/user_logs")
        {
        }

        /// <summary>
        /// The token check runs only after the chained constructors have already been called with
        /// that token. Example: Weight, 1500 and 72.5 give a body with time 1500, type "weight" and
        /// value 72.5.
        /// </summary>
        public NewUserLogRequest(string access_token, NewUserLogRequest.Type type, ulong timeStamp, double v) : this(access_token)
        {
            if (access_token == null || access_token.Length == 0)
            {
                throw new ArgumentException("access_token cannot be null or empty");
            }
            String typeString = "";
            switch (type)
            {
                case Type.Activity:
                    typeString = "activity";
                    break;
                case Type.ConsumedCals:
                    typeString = "caloriesConsumed";
                    break;
                case Type.Weight:
                    typeString = "weight";
                    break;
                // An out-of-range enum value leaves the type as an empty string, which is still
                // sent in the body.
                default:
                    break;
            }

            RequestFormat = DataFormat.Json;
            AddBody(new { time = timeStamp, type = typeString, value = v });
        }

        public void Execute(Action<NewUserLogResponse> callback)
        {
            this.Execute<NewUserLogResponse>((response) =>
            {
                if (callback != null)
                {
                    callback(response);
                }
            });
        }
    }
}
