using RestSharp;
using System;

namespace xamarinvelrenia
{
    /// <summary>
    /// Authorize a user to gain access to the calling client to interact with our service. 
    /// </summary>
    public abstract class NewAuthRequest : FenrevioPostRequest
    {
	/// <summary>
	/// The grant type sent in the body for a username and password sign-in.
	/// </summary>
	public static readonly string GRANT_TYPE = "password";
	/// <summary>
	/// The grant type sent in the body for a sign-in through an external provider.
	/// </summary>
	public static readonly string GRANT_TYPE_EXTERNAL = "external";

        /// <summary>
        /// Construct a POST Request with the specified parameters to get a response
        /// </summary>
        /// <param name="username_or_provider">username of a given email/username combination or provider type</param>
        /// <param name="password_or_providerToken">password of a given email/username combination or provider token id</param>
        /// <param name="isThirdParty">whether to authenticate through an external provider</param>
        public NewAuthRequest(string username_or_provider, string password_or_providerToken, bool isThirdParty = false) 
            : base("oauth/token")
        {
            // Sign-in waits up to 15000 ms, half of the 30000 ms that NewGetRequest and
            // NewPostRequest use.
            Timeout = 15000;

            // Both values are required, and an empty string is rejected just like null.
            if ((username_or_provider == null || username_or_provider.Length == 0) ||
                (password_or_providerToken == null || password_or_providerToken.Length == 0))
            {
                throw new ArgumentException("username and password cannot be null or empty");
            }
            // RequestFormat has to be set before either AddBody call so the body is sent as JSON.
            RequestFormat = DataFormat.Json;

            // The same two arguments become username/password or provider/token, and the grant
            // type changes to match.
            if (!isThirdParty)
                AddBody(new
                {
                    username = username_or_provider,
                    password = password_or_providerToken,
                    grant_type = GRANT_TYPE,
                    client_id = ClientId,
                    client_secret = ClientSecret
                });
            else {
                // ClientId and ClientSecret are read from the subclass while this base constructor
                // is still running, so they must not depend on the subclass's own constructor
                // having run.
                AddBody(new {
                    provider = username_or_provider,
                    token = password_or_providerToken,
                    grant_type = GRANT_TYPE_EXTERNAL,
                    client_id = ClientId,
                    client_secret = ClientSecret
                });	
            }

        }
        
        /// <summary>
        /// Execute this request to get a response
        /// </summary>
        /// <param name="callback">Method to callback with the response</param>
        public void Execute(Action<NewAuthResponse> callback) {
            // A null callback is skipped when the response arrives, so the request still runs and
            // its result is dropped.
            Execute<NewAuthResponse>(response => {
                if (callback != null) {
                    callback(response);
                }
            });
        }

        /// <summary>
        /// Each concrete subclass supplies the client credentials that go into the token request
        /// body.
        /// </summary>
        public abstract string ClientId { get; }
        public abstract string ClientSecret { get; }
    }
}
