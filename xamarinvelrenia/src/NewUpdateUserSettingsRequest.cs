/*
 * Sends a PUT to v1/me/settings with JSON bodies built from the given settings objects and parses
 * the reply as NewUpdateUserSettingsResponse.
 */
namespace xamarinvelrenia
{
    using System;
    using System.Linq;
    using RestSharp;

    public class NewUpdateUserSettingsRequest : NewPutRequest
    {
        public NewUpdateUserSettingsRequest(string access_token, params object[] settings) : 
            base (access_token, "v1/me/settings")
        {
            RequestFormat = DataFormat.Json;
            // Calls AddBody once for each object in the given order; with no arguments, no body is
            // added.
            settings.ToList().ForEach(
                (setting) =>
                {
                    AddBody(setting);
                }
            );
        }

        public void Execute(Action<NewUpdateUserSettingsResponse> callback)
        {
            Execute<NewUpdateUserSettingsResponse>((response) =>
                {
                    if (callback != null)
                        callback(response);
                }, null);
        }
    }
}
