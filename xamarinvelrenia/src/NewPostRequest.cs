using RestSharp;
using System;

namespace xamarinvelrenia
{
    /// <summary>
    /// A request to the API, with only access to POST to our servers
    /// Contains headers (Accept, Host, Authorization) and a request timeout of 30 seconds
    /// Base class for any request to a post method
    /// </summary>
    public class NewPostRequest : FenrevioPostRequest
    {
        /// <summary>
        /// Create a post request, using a given API key and endpoint that we are connecting to, 
        /// as well as these attributes: accept, authorization, host
        /// </summary>
        /// <param name="access_token">Access token given to us by authenticaton</param>
        /// <param name="api">API endpoint argument</param>
        public NewPostRequest(string access_token, string api) : base(api)
        {    
            //30 seconds timeout for POST requests
            Timeout = 30000;

            //Add the Header information
            AddHeader("Accept", "*/*");

            // The access token is put in as it is, so a null token yields the header "Bearer "
            // with nothing after it.
            AddHeader("Authorization", String.Format("Bearer {0}", access_token));
            // This is the same Host header that NewGetRequest adds: the host (and port) of DefaultFenrevioUrl.
            AddHeader("Host", new Uri(DefaultFenrevioUrl).Authority);
		
        }
    }
}
