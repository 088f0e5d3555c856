/*
 * Geometry helpers for routes. They convert between Android Location and lat/lng pairs and measure
 * distance through Location.DistanceBetween. They also turn point lists into parcelable points
 * carrying cumulative distance, and densify a route so neighbouring points sit about 3 meters
 * apart.
 */
using System;
using System.Collections.Generic;
using Android.Gms.Maps.Model;
using Android.Locations;

namespace DrateNex
{
    public static class MapUtils
    {
        private const int MIN_METERS_BETWEEN = 3;

        public static IfitLatLng GetLatLngFromLocation(Location location)
        {
            return new IfitLatLng(location.Latitude, location.Longitude);
        }

        public static Location GetLocationFromLatLng(IfitLatLng latLng)
        {
            // "network" only labels the provider; the location carries just the two coordinates.
            return new Location("network")
            {
                Latitude = latLng.Latitude,
                Longitude = latLng.Longitude
            };
        }

        public static double CalculateMeters(List<ParcelableLatLng> mPoints)
        {
            double meters = 0;
            // With fewer than two points the sum stays 0.
            if (mPoints.Count > 1)
            {
                for (int i = 0; i < mPoints.Count - 1; i++)
                {
                    meters += CalculateMetersBetween(mPoints[i].GetLatLng(), mPoints[i + 1].GetLatLng());
                }
            }
            return meters;
        }

        public static double CalculateMetersBetween(LatLng start, LatLng end)
        {
            float[] results = new float[1];
            Location.DistanceBetween(start.Latitude, start.Longitude, end.Latitude, end.Longitude, results);
            // DistanceBetween writes the distance in meters to results[0]; a longer array would
            // also receive bearings.
            return results[0];
        }

        public static double CalculateMetersBetween(IfitLatLng start, IfitLatLng end)
        {
            float[] results = new float[1];
            Location.DistanceBetween(start.Latitude, start.Longitude, end.Latitude, end.Longitude, results);
            return results[0];
        }

        public static List<ParcelableLatLng> MakeLatLngListParcelable(List<LatLng> inputPoints)
        {
            var points = new List<ParcelableLatLng>();
            double totalDistance = 0;
            for (int i = 0; i < inputPoints.Count; i++)
            {
                if (i > 0)
                {
                    // Each point's distance is measured from the first point, so steps of 5 m and
                    // then 7 m give 0, 5 and 12.
                    totalDistance += CalculateMetersBetween(inputPoints[i - 1], inputPoints[i]);
                }
                points.Add(new ParcelableLatLng(inputPoints[i], totalDistance));
            }
            return points;
        }

        public static List<ParcelableLatLng> MakeLatLngListParcelable(List<IfitLatLng> inputPoints)
        {
            var points = new List<ParcelableLatLng>();
            double totalDistance = 0;
            for (int i = 0; i < inputPoints.Count; i++)
            {
                if (i > 0)
                {
                    totalDistance += CalculateMetersBetween(inputPoints[i - 1], inputPoints[i]);
                }
                points.Add(new ParcelableLatLng(inputPoints[i], totalDistance));
            }
            return points;
        }

        public static double ToRadians(double val)
        {
            // Degrees to radians: 180 gives π.
            return Math.PI / 180 * val;
        }

        /// <summary>
        /// The output starts one step past the route's first point, and a route with zero or one
        /// point yields an empty list.
        /// </summary>
        public static List<IfitLatLng> InterpolateRoute(List<IfitLatLng> route)
        {
            var points = new List<IfitLatLng>();
            for (int i = 1; i < route.Count; i++)
            {
                points.AddRange(GetPointsBetween(route[i - 1], route[i], MIN_METERS_BETWEEN));
            }
            return points;
        }

        private static List<IfitLatLng> GetPointsBetween(IfitLatLng start, IfitLatLng end, double minMetersBetween)
        {
            var points = new List<IfitLatLng>();
            // steps can be fractional. A 10 m segment gives 3.33, so points land at about 3, 6 and
            // 9 m, and the end point is added only when steps is whole. A segment under 3 m, or
            // two identical points, adds nothing. Interpolation is linear in degrees.
            double steps = CalculateMetersBetween(start, end) / minMetersBetween;
            double latitudeStep = (end.Latitude - start.Latitude) / steps;
            double longitudeStep = (end.Longitude - start.Longitude) / steps;
            for (double step = 1; step <= steps; step++)
            {
                points.Add(new IfitLatLng(start.Latitude + step * latitudeStep, start.Longitude + step * longitudeStep));
            }
            return points;
        }
    }
}
