/*
 * Signed Directions API request. The constructor builds sensor, client, origin and destination
 * into a URI only to produce the signature, then adds the same values as request parameters.
 * Execute hands the parsed GoogleDirectionsResponse to the caller.
 */
using System;
using Android.Net;
using RestSharp;

namespace Standalone
{
  public class GoogleDirectionsRequest : AbsGoogleGetRequest
  {
    public GoogleDirectionsRequest(string start, string end) : base("directions/json") {

      // The signature covers this URI's path and encoded query, so the names, order and values
      // here must match the AddParameter calls below.
      Android.Net.Uri uri = Android.Net.Uri.Parse(GOOGLE_API_URL).BuildUpon()
        .AppendPath("directions")
        .AppendPath("json")
        .AppendQueryParameter("sensor", true.ToString())
        .AppendQueryParameter("client", GOOGLE_CLIENT)
        .AppendQueryParameter("origin", start)
        .AppendQueryParameter("destination", end)
        .Build();

      AddParameter("sensor", true);
      AddParameter("client", GOOGLE_CLIENT);
      AddParameter("origin", start);
      AddParameter("destination", end);
      // Signature is added last, so it is not part of the text it signs.
      AddParameter("signature", GetSignature(uri.Path + "?" + uri.EncodedQuery));
    }

    /// <summary>
    /// A null callback is allowed; the response is then dropped.
    /// </summary>
    public void Execute(System.Action<GoogleDirectionsResponse> callback) {
			Execute<GoogleDirectionsResponse> (delegate(GoogleDirectionsResponse response) {
				if (callback != null)
					callback (response);
			});
		}

  }
}
