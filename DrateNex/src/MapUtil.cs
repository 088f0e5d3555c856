/*
 * Static helpers that draw markers and a route polyline on a Google map and fit the camera around
 * a list of points. Route points are IfitLatLng values cast to the map's LatLng type. The two
 * camera methods differ only in the share of screen width they use and in whether camera failures
 * are caught.
 */
using System;
using System.Collections.Generic;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;

namespace DrateNex
{
    public static class MapUtil
    {
        /// <summary>
        /// Uses the icon's default anchor, which puts its bottom center on the position.
        /// </summary>
        public static Marker AddMapMarker(GoogleMap map, LatLng position)
        {
            var options = new MarkerOptions();
            options.SetIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.ic_map_marker));
            options.SetPosition(position);
            return map.AddMarker(options);
        }

        public static Marker AddMapCircleMarker(GoogleMap map, LatLng position)
        {
            var options = new MarkerOptions();
            options.SetIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.ic_icn_drawmap_point));
            // Centers the circle icon on the point rather than standing it above it.
            options.Anchor(0.5f, 0.5f);
            options.SetPosition(position);
            return map.AddMarker(options);
        }

        public static Polyline AddPolyline(GoogleMap map, List<IfitLatLng> points, Android.Content.Context context)
        {
            var options = new PolylineOptions();
            // Width 8 in screen pixels, with the colour taken from the app resources.
            options.InvokeWidth(8);
            options.InvokeColor(context.Resources.GetColor(Resource.Color.light_blue_opaque));

            foreach (IfitLatLng p in points)
            {
                var point = (LatLng)p;
                options.Add(point);
            }

                return map.AddPolyline (options);
        }


        /// <summary>
        /// Fits every point in markerLocations into a box sized from the display, then moves or
        /// animates the camera and optionally registers a camera change listener.
        /// </summary>
        public static void UpdateCameraView(GoogleMap googleMap, List<IfitLatLng> markerLocations,
                                            Android.App.Activity activity, GoogleMap.IOnCameraChangeListener listener = null, bool animate = true)
        {
            if (googleMap == null)
            {
                return;
            }

            var outsize = new Android.Graphics.Point();
            activity.WindowManager.DefaultDisplay.GetSize(outsize);

            var build = new LatLngBounds.Builder();

            foreach (var marker in markerLocations)
            {
                var point = (LatLng)marker;
                build.Include(point);
            }

            var bounds = build.Build();
            CameraUpdate cu;
            try
            {
                // Example: a 1080 by 1920 display gives an 864 by 1344 box, with 100 pixels of
                // padding inside it.
                cu = CameraUpdateFactory.NewLatLngBounds(bounds, (int)(outsize.X * 0.8), (int)(outsize.Y * 0.7), 100);

                if (animate)
                {
                    googleMap.AnimateCamera(cu);
                }
                else
                {
                    googleMap.MoveCamera(cu);
                }
            }
            catch (Exception ex)
            {
                // On failure the maps library is initialized and the method returns without moving
                // the camera or setting the listener.
                xamarinvelrenia.Logger.L("Error", "CameraUpdateFactory failed with: " + ex);
                MapsInitializer.Initialize(activity);
                return;
            }

            if (listener != null)
            {
                googleMap.SetOnCameraChangeListener(listener);
            }
        }

        /// <summary>
        /// Works like UpdateCameraView but uses 60 percent of the display width, so 1080 gives 648.
        /// It has no try block, so failures reach the caller.
        /// </summary>
        public static void UpdateCameraViewWithDetails(GoogleMap googleMap, List<IfitLatLng> markerLocations, Android.App.Activity activity, GoogleMap.IOnCameraChangeListener listener = null, bool animate = true)
        {
            if (googleMap == null)
            {
                return;
            }

            var outsize = new Android.Graphics.Point();
            activity.WindowManager.DefaultDisplay.GetSize(outsize);

            var build = new LatLngBounds.Builder();

            foreach (var marker in markerLocations)
            {
                var point = (LatLng)marker;
                build.Include(point);
            }

            var bounds = build.Build();
            var cu = CameraUpdateFactory.NewLatLngBounds(bounds, (int)(outsize.X * 0.6), (int)(outsize.Y * 0.7), 100);

            if (animate)
            {
                googleMap.AnimateCamera(cu);
            }
            else
            {
                googleMap.MoveCamera(cu);
            }

            if (listener != null)
            {
                googleMap.SetOnCameraChangeListener(listener);
            }
        }
    }
}
