/*
 * Starts Google location, directions and elevation lookups, each by building a fresh request
 * object and passing the caller's callback to its Execute, so results arrive only through those
 * callbacks.
 */
using System;
using Android.Util;
using xamarinvelrenia;
using System.Security.Cryptography;
using Android.Net;
using Android.Gms.Maps.Model;
using Javax.Crypto.Spec;
using Javax.Crypto;

namespace Standalone
{
	public class GoogleMapsProvider
	{

		public GoogleMapsProvider ()
		{

		}


		public void GetMapLocation (string searchText, Action<GoogleLocationsResponse> callback)
		{
			// Each call builds a new request object. The response arrives through the callback.
			new GoogleLocationsRequest (searchText).Execute (callback);
		}

		public void GetGoogleDirections (string origin, string dest, Action<GoogleDirectionsResponse> callback)
		{
			new GoogleDirectionsRequest (origin, dest).Execute (callback);
		}


		public void GetElevationInfo (string locations, Action<GoogleElevationsResponse> callback)
		{
			new GoogleElevationsRequest (locations).Execute (callback);
		}


		// GET GOOGLE DIRECTIONS DUMMY DATA
		public void GetGoogleDirections(Action<GoogleDirectionsResponse> callback) {
			// The callback receives null before any request starts.
			if (callback != null)
				callback (null);
			
			// Set Late Long
			double lat = 33.5519460;
			double lng = -112.109985;
			string latString = lat.ToString ();
			string lngString = lng.ToString ();
			string both = latString + "," + lngString;

			// Origin and destination are the same fixed coordinate string; the handler passes null
			// on only when the response is null, and does nothing with a non-null one.
			new GoogleDirectionsRequest(both, both).Execute(delegate(GoogleDirectionsResponse response) {
        if (response == null) {
          if (callback != null)
            callback(null);
          return;
        }
			});
		}

	}
}
