/*
 * Signed Geocoding API request for a free-text address. The constructor signs a URI holding
 * sensor, client and address, then adds the same values as parameters. Execute passes the parsed
 * GoogleLocationsResponse on.
 */
using System;
using Android.Net;
using System.IO;
using RestSharp;

namespace Standalone
{
  public class GoogleLocationsRequest: AbsGoogleGetRequest{
    public GoogleLocationsRequest(string address) 
    : base("geocode/json") {


      // The signed path and query must match the parameters added below, in names, order and
      // values.
      Android.Net.Uri uri = Android.Net.Uri.Parse(GOOGLE_API_URL).BuildUpon()
        .AppendPath("geocode")
        .AppendPath("json")
        .AppendQueryParameter("sensor", true.ToString())
        .AppendQueryParameter("client", GOOGLE_CLIENT)
        .AppendQueryParameter("address", address)
        .Build();

      AddParameter("sensor", true);
      AddParameter("client", GOOGLE_CLIENT);
      AddParameter("address", address);
      AddParameter("signature", GetSignature(uri.Path + "?" + uri.EncodedQuery));
    }

		/// <summary>
		/// A null callback is allowed; the response is then dropped.
		/// </summary>
		public void Execute (Action<GoogleLocationsResponse> callback)
		{
			Execute<GoogleLocationsResponse> (delegate(GoogleLocationsResponse response) 
			{
				if (callback != null)
					callback (response);
			});
		}
  }
}
