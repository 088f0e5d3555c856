/*
 * Classes shaped like the Directions API JSON: a status and routes, which hold legs, which hold
 * steps. Each step carries a distance, start and end points and an encoded polyline. MapPolyline
 * turns that encoded string into LatLng points.
 */
using xamarinvelrenia;
using System.Collections.Generic;
using Android.Gms.Maps.Model;

namespace Standalone
{
  public class GoogleDirectionsResponse : BaseResponse {
    public string status { get; set; }
    public List<Route> routes { get; set;}

    public class Route {
      public List<Leg> legs { get; set; }
      public string summary { get; set;}

      public class Leg {
        public List<DirectionsResult> steps { get; set; }

        public class DirectionsResult {
          public Distance distance { get; set; }
          public DirectionLocationResult start_location { get; set; }
          public DirectionLocationResult end_location { get; set;}
          public MapPolyline polyline { get; set;}

          public class Distance {
            public int value {get; set;}
          }

          public class DirectionLocationResult {
            public double lat {get; set; }
            public double lng {get; set; }
          }


          public class MapPolyline {
            public string points {get; set;}
            /// <summary>
            /// Set only by the params constructor; when present, GetPolylinePoints returns it
            /// instead of decoding points.
            /// </summary>
            List<LatLng> _points {get; set;}

            public MapPolyline(){}
            public MapPolyline(params LatLng[] points) {
              _points = new List<LatLng>(points);
            }

            /// <summary>
            /// Decodes the encoded-polyline string again on each call. Each character minus 63
            /// gives a 5-bit chunk, lowest chunk first, and 0x20 marks that another chunk follows.
            /// The low bit of the result gives the sign, and each value is a delta added to the
            /// running latitude or longitude. Requires points to be set when the object was built
            /// without LatLngs.
            /// </summary>
            public List<LatLng> GetPolylinePoints()	{
              if (_points != null)
              return _points;

              List<LatLng> latLngs = new List<LatLng>();

              int index = 0, len = points.Length;
              int lat = 0, lng = 0;

              while (index < len) {
                int b, shift = 0, result = 0;
                do {
                  b = points[index++] - 63;
                  result |= (b & 0x1f) << shift;
                  shift += 5;
                } while (b >= 0x20);
                // An odd result is negative: '@' (64) gives b=1, so dlat = ~0 = -1, while 'A' (65)
                // gives b=2, so dlat = 1.
                int dlat = (((result & 1) != 0) ? ~(result >> 1) : (result >> 1));
                lat += dlat;

                shift = 0;
                result = 0;
                do {
                  b = points[index++] - 63;
                  result |= (b & 0x1f) << shift;
                  shift += 5;
                } while (b >= 0x20);
                int dlng = (((result & 1) != 0) ? ~(result >> 1) : (result >> 1));
                lng += dlng;

                // Running totals are in units of 1e-5 degrees, so 3850000 becomes 38.5.
                LatLng finalLatLang = new LatLng(((double)lat / 1E5d), ((double)lng / 1E5d));
                latLngs.Add(finalLatLang);
              }
              return latLngs;
            }
          }
        }
      }
    }
  }
}
