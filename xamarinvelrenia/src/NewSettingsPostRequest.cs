/*
 * Posts a partial settings object to v1/me/settings as JSON and parses the reply as
 * NewSettingsResponse.
 */
namespace xamarinvelrenia
{
    using System;
    using RestSharp;

    public class NewSettingsPostRequest : NewPostRequest
    {
        /// <summary>
        /// Sends an anonymous object whose single property name, latest_promotions, becomes the
        /// JSON key, so only that setting appears in the body; the callback may be left null.
        /// </summary>
        public static void RegisterForPromos(string access_token, bool receivePromos, Action<NewSettingsResponse> callback = null)
        {
            var req = new NewSettingsPostRequest(access_token, new {latest_promotions = receivePromos});
            req.Execute(callback);
        }

        /// <summary>
        /// Throws ArgumentException for a null or empty token before the body is set up.
        /// </summary>
        public NewSettingsPostRequest(string access_token, object values) :
            base(access_token, "v1/me/settings")
        {
            if (string.IsNullOrEmpty(access_token))
            {
                throw new ArgumentException("access_token cannot be null or empty");
            }

            RequestFormat = DataFormat.Json;
            AddBody(values);
        }

        public void Execute(Action<NewSettingsResponse> callback)
        {
            Execute<NewSettingsResponse>((response) =>
                {
                    if (callback != null)
                        callback(response);
                }, null);
        }
    }
}
