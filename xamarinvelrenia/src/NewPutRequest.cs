using System;
using Newtonsoft.Json;

namespace xamarinvelrenia
{
    /// <summary>
    /// Base for PUT calls that need a bearer token; every request gets a 30-second timeout.
    /// </summary>
    public class NewPutRequest : FenrevioPutRequest
    {
        public NewPutRequest(String access_token, String api)
            : base(api)
        {
            Timeout = 30000;

            AddHeader("Accept", "*/*");
            AddHeader("Authorization", String.Format("Bearer {0}", access_token));
            // Host is the host (and port) of the base URL rather than taken from the client.
            AddHeader("Host", new Uri(BaseRestRequest.DefaultFenrevioUrl).Authority);
        }
    }
}
