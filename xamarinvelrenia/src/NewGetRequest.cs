using System;
using Newtonsoft.Json;
using RestSharp;

namespace xamarinvelrenia
{
	/// <summary>
	/// Base GET request for a request to fenreVio's web service. 
    /// This abstract class should not used on its own. Use a subclass implementation to utilize this feature.
	/// </summary>
	public abstract class NewGetRequest : FenrevioGetRequest {
		
		/// <summary>
        /// Create a new Base GET request which adds the 3 headers
        /// for communication to fenreVio's web serivce. 
		/// </summary>
		/// <param name="access_token">The access token given (if this is available for this specific endpoint)</param>
		/// <param name="api">The type of endpoint (workouts/activity_logs/user etc) that we are devling into.</param>
		public NewGetRequest(string access_token, string api) : this(access_token, api, "Bearer {0}"){

		}

		/// <summary>
		/// Construct a NewGetRequest with an API Key (if applicable) and the endpoint to dive into.
		/// </summary>
		/// <param name="access_token">An API key (called Access Token) given to us when app is successfully authorized and accepted</param>
		/// <param name="api">API endpoint, which database location we are trying to get information from</param>
		/// <param name="auth_type">What type of authentication to perform on API Key (Bearer should be used for our service to validate app)</param>
		public NewGetRequest(string access_token, string api, string auth_type) : 
			base (api)
		{
            //Set timeout (30 seconds)
			Timeout = 30000;


            //This makes it so that any content type will be accepted by our HTTP request
            AddHeader ("Accept", "*/*");

            //This sets Authentication to the request, providing compatibility with fenreVio servers
            AddHeader ("Authorization", String.Format (auth_type, access_token));

            //This is the host that we are communicating with
            AddHeader("Host", new Uri(DefaultFenrevioUrl).Authority);

		}
	}
}
