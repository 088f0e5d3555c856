using Newtonsoft.Json;
using RestSharp;
using System;

namespace xamarinvelrenia
{
    /// <summary>
    /// Contains our access token and expiration time to continue to authenticate with the server for secured API calls
    /// </summary>
    public class NewAuthResponse : FenrevioResponse
    {
        /// <summary>
        /// Code of the response
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// Message associated with the response
        /// </summary>
        public string message { get; set; }

        /// <summary>
        /// Token to update session on a stale authentication
        /// </summary>
        public string refresh_token { get; set; }

        /// <summary>
        /// Access token associated with this user
        /// </summary>
        public string access_token { get; set; }

        /// <summary>
        /// The type of token given (bearer/Authorization Header))
        /// </summary>
        public string token_type { get; set; }

        /// <summary>
        /// Expiration time of the newly given access token
        /// </summary>
        public long expires_in { get; set; }

        /// <summary>
        /// Override/implement the Equals method
        /// </summary>
        /// <param name="obj">An actual object</param>
        public override bool Equals(object obj)
        {
            // Comparing with null returns true when the response holds no token and no code, so an
            // empty response counts as equal to null.
            if (obj == null)
                return refresh_token == null && access_token == null && code == null;

            // Any non-null object falls back to the base equality check.
            return base.Equals(obj);
        }
    }
}
