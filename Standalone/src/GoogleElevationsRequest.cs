/*
 * Signed Elevation API request for a pipe-separated locations string such as ConvertElevToString
 * builds. The constructor signs a URI holding sensor, client and locations, then adds the same
 * values as parameters. Execute passes the parsed GoogleElevationsResponse on.
 */
using System;
using Android.Net;
using System.IO;
using Java.IO;

namespace Standalone
{
  public class GoogleElevationsRequest: AbsGoogleGetRequest{
    public GoogleElevationsRequest(string locations) 
    : base("elevation/json") {

      // The signed path and query must match the parameters added below, in names, order and
      // values.
      Android.Net.Uri uri = Android.Net.Uri.Parse(GOOGLE_API_URL).BuildUpon()
        .AppendPath("elevation")
        .AppendPath("json")
        .AppendQueryParameter("sensor", true.ToString())
        .AppendQueryParameter("client", GOOGLE_CLIENT)
        .AppendQueryParameter("locations", locations)
        .Build();

      AddParameter("sensor", true);
      AddParameter("client", GOOGLE_CLIENT);
      AddParameter("locations", locations);
      AddParameter("signature", GetSignature(uri.Path + "?" + uri.EncodedQuery));
    }


		/// <summary>
		/// A null callback is allowed; the response is then dropped.
		/// </summary>
		public void Execute (Action<GoogleElevationsResponse> callback)
		{
			Execute<GoogleElevationsResponse> (delegate(GoogleElevationsResponse response)  {
				if (callback != null)
					callback (response);
			});
		}
  }
}
