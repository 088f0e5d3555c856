/*
 * Posts an OAuth 2 refresh-token grant to "oauth/token", using client credentials supplied by a
 * subclass, and hands the parsed NewRefreshAccessResponse to a callback.
 */
using System;

using RestSharp;
using Newtonsoft.Json;

namespace xamarinvelrenia
{
    public abstract class NewRefreshAccessRequest : FenrevioPostRequest
    {
        public static readonly string GRANT_TYPE = "refresh_token";
        public abstract string ClientId { get; }
        public abstract string ClientSecret { get; }

        /// <summary>
        /// ClientId and ClientSecret are read here, from the base constructor, before any subclass
        /// constructor body runs. Overrides must therefore not depend on state that such a body
        /// sets.
        /// </summary>
        public NewRefreshAccessRequest(string refreshToken)
            : base("oauth/token")
        {
            Timeout = 30000;
            AddParameter("grant_type", GRANT_TYPE);
            AddParameter("client_id", ClientId);
            AddParameter("client_secret", ClientSecret);
            AddParameter("refresh_token", refreshToken);
        }

        public void Execute(Action<NewRefreshAccessResponse> callback)
        {
            this.Execute<NewRefreshAccessResponse>((response) =>
            {
                if (callback != null)
                {
                    callback(response);
                }
            });
        }

    }
}
