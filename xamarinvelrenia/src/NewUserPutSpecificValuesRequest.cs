/*
 * Updates chosen fields of the user at "v1/users/" plus userId through a PUT whose JSON body is
 * assembled by hand, so only fields that were given are sent. Empty strings and a height of zero
 * or less count as not given. The result arrives as NewUserPutSpecificValuesResponse through
 * Execute's callback.
 */
using System;
using System.Globalization;
using RestSharp;
using Newtonsoft.Json;

namespace xamarinvelrenia
{
    public class NewUserPutSpecificValuesRequest : NewPutRequest
    {
        public NewUserPutSpecificValuesRequest(String access_token, string id)
            : base(access_token, "v1/users/" + id)
        {
        }

        public NewUserPutSpecificValuesRequest(String access_token, string gender, String email, double height, string timeZone, string birthday, string userId, string interest, string userName, string oldPassword, string newPassword)
            : this(access_token, userId)
        {
            // This check runs after the base constructors have already used access_token.
            if (access_token == null || access_token.Length == 0)
            {
                throw new ArgumentException("access_token cannot be null or empty");
            }
            // Each field appends its key and value followed by a comma. JsonConvert.ToString
            // quotes and escapes every string, so quotes or backslashes in the input keep the JSON
            // well formed.
            String jsonObject = "{";
            if (!String.IsNullOrEmpty(gender))
            {
                jsonObject += "\"gender\": " + JsonConvert.ToString(gender) + ",";
            }
            if (!String.IsNullOrEmpty(email))
            {
                jsonObject += "\"email\": " + JsonConvert.ToString(email) + ",";
            }
            if (height > 0)
            {
                // Height is written unquoted with the invariant culture, so the decimal separator
                // is always a point.
                jsonObject += "\"height\": " + height.ToString(CultureInfo.InvariantCulture) + ",";
            }
            if (!String.IsNullOrEmpty(timeZone))
            {
                jsonObject += "\"timeZone\": " + JsonConvert.ToString(timeZone) + ",";
            }
            if (!String.IsNullOrEmpty(birthday))
            {
                jsonObject += "\"birthday\": " + JsonConvert.ToString(birthday) + ",";
            }
            if (!String.IsNullOrEmpty(interest))
            {
                jsonObject += "\"interest\": " + JsonConvert.ToString(interest) + ",";
            }
            if (!String.IsNullOrEmpty(userName))
            {
                jsonObject += "\"username\": " + JsonConvert.ToString(userName) + ",";
            }
            // Some keys differ from the parameter names: oldPassword is sent as "oldpassword",
            // newPassword as "password" and userName as "username".
            if (!String.IsNullOrEmpty(oldPassword))
            {
                jsonObject += "\"oldpassword\": " + JsonConvert.ToString(oldPassword) + ",";
            }
            if (!String.IsNullOrEmpty(newPassword))
            {
                jsonObject += "\"password\": " + JsonConvert.ToString(newPassword) + ",";
            }

            // A length above 1 means at least one field was added, so the trailing comma is
            // dropped. Example: gender "f" and height 170.5 give {"gender": "f","height": 170.5}.
            // With no fields the body is {}.
            if (jsonObject.Length > 1)
            {
                jsonObject = jsonObject.Substring(0, jsonObject.Length - 1); // Remove the last character
            }
            jsonObject += "}";
            // RestSharp uses a body parameter's name as its content type, so this name sets the
            // body's type.
            AddParameter("application/json", jsonObject, ParameterType.RequestBody);
        }

        public void Execute(Action<NewUserPutSpecificValuesResponse> callback)
        {
            this.Execute<NewUserPutSpecificValuesResponse>((response) =>
            {
                if (callback != null)
                {
                    callback(response);
                }
            });
        }

        /// <summary>
        /// Returns false only for null, so an empty string or any other object returns true.
        /// </summary>
        public Boolean CheckStringForNullOrEmpty(Object s)
        {
            if (s == null)
            {
                return false;
            }

            return true;
        }
    }
}
