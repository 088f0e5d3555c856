/*
 * Builds a JSON POST to /v1/user_equipments/ with a machine ID and software number, then hands the
 * typed response to an optional callback.
 */
using System;

using xamarinvelrenia;

namespace DrateNex {
    public class AddUserEquipmentRequest : NewPostRequest {
        public AddUserEquipmentRequest(string access_token, string machine_id, string software_number) :
            base(access_token, "/v1/user_equipments/") {
            // Checked after the base constructor has already received the token.
            if (string.IsNullOrWhiteSpace(access_token)) {
                throw new ArgumentException("access_token cannot be null or empty");
            }

            RequestFormat = RestSharp.DataFormat.Json;
            var body = new {machine_id=machine_id, software_number=software_number };
            AddBody(body);
        }

        public void Execute(Action<FenrevioResponse> callback) {
            Execute<FenrevioResponse>(response => {
                // A null callback simply drops the response.
                if (callback != null) {
                    callback(response);
                }
            });
        }
    }
}
