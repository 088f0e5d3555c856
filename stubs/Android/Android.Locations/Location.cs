// Stands in for Android.Locations.Location (Mono.Android): a position fix. Distances and bearings are worked out on
// a sphere of the earth's mean radius (great-circle).
using System;

namespace Android.Locations
{
    public class Location : Java.Lang.Object
    {
        const double EarthRadiusMeters = 6371008.8;

        public Location(string provider) { Provider = provider; }

        public string Provider { get; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }

        public float BearingTo(Location dest)
        {
            var results = new float[2];
            DistanceBetween(Latitude, Longitude, dest.Latitude, dest.Longitude, results);
            return results[1];
        }

        /// <summary>results[0] gets the distance in metres, results[1] (if there) the initial bearing in degrees.</summary>
        public static void DistanceBetween(double startLatitude, double startLongitude, double endLatitude, double endLongitude, float[] results)
        {
            if (results == null || results.Length < 1) throw new Java.Lang.IllegalArgumentException("results is null or has length < 1");
            double lat1 = startLatitude * Math.PI / 180, lat2 = endLatitude * Math.PI / 180;
            double dLat = lat2 - lat1, dLon = (endLongitude - startLongitude) * Math.PI / 180;
            double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            results[0] = (float)(EarthRadiusMeters * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a)));
            if (results.Length > 1)
            {
                double y = Math.Sin(dLon) * Math.Cos(lat2);
                double x = Math.Cos(lat1) * Math.Sin(lat2) - Math.Sin(lat1) * Math.Cos(lat2) * Math.Cos(dLon);
                results[1] = (float)(Math.Atan2(y, x) * 180 / Math.PI);
            }
        }
    }
}
