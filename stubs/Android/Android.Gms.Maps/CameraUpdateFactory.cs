// Stands in for Android.Gms.Maps.CameraUpdateFactory (Google Play services maps). A bounds fit centres the camera
// on the bounds and picks the zoom at which they fill the given size (256-pixel tiles).
using System;
using Android.Gms.Maps.Model;

namespace Android.Gms.Maps
{
    /// <summary>
    /// Latitude is treated as linear degrees rather than Mercator as on the library's map, so
    /// fitted zoom and scrolling drift from the library's results away from the equator.
    /// </summary>
    public static class CameraUpdateFactory
    {
        public static CameraUpdate NewCameraPosition(CameraPosition position) => new CameraUpdate(current => position);

        public static CameraUpdate NewLatLngBounds(LatLngBounds bounds, int width, int height, int padding)
        {
            return new CameraUpdate(current =>
            {
                var w = Math.Max(1, width - 2 * padding);
                var h = Math.Max(1, height - 2 * padding);
                var lngSpan = Math.Max(1e-9, bounds.Northeast.Longitude - bounds.Southwest.Longitude);
                var latSpan = Math.Max(1e-9, bounds.Northeast.Latitude - bounds.Southwest.Latitude);
                var zoom = Math.Min(Math.Log(w * 360.0 / (256 * lngSpan), 2), Math.Log(h * 180.0 / (256 * latSpan), 2));
                return new CameraPosition(bounds.Center, (float)Math.Max(0, Math.Min(21, zoom)), current.Tilt, current.Bearing);
            });
        }

        public static CameraUpdate ZoomIn() => new CameraUpdate(c => new CameraPosition(c.Target, Math.Min(21, c.Zoom + 1), c.Tilt, c.Bearing));
        public static CameraUpdate ZoomOut() => new CameraUpdate(c => new CameraPosition(c.Target, Math.Max(0, c.Zoom - 1), c.Tilt, c.Bearing));

        public static CameraUpdate ScrollBy(float xPixel, float yPixel)
        {
            return new CameraUpdate(c =>
            {
                var degreesPerPixel = 360.0 / (256 * Math.Pow(2, c.Zoom));
                var target = new LatLng(c.Target.Latitude - yPixel * degreesPerPixel, c.Target.Longitude + xPixel * degreesPerPixel);
                return new CameraPosition(target, c.Zoom, c.Tilt, c.Bearing);
            });
        }
    }
}
