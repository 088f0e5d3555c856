/*
 * Shows a fixed route on a FenrevioMapView and moves a user marker along it as distance updates
 * arrive. CreateFragment stores the route in the arguments bundle, and OnViewCreated wires the map
 * and satellite buttons. The first OnResume reads the route back and draws it once the map has
 * loaded, placing the marker at the start. OnResume subscribes OnDistanceUpdate to "distance"
 * messages, and OnDestroy removes that listener.
 */
using System;
using System.Collections.Generic;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Support.V4.App;
using Java.Lang;
using xamarinvelrenia;

namespace DrateNex
{
    public class ConsoleNoGmsMapFragment: Fragment
    {
        private static readonly string EXTRA_UNDRAWN_POLYLINE = "ConsoleMapFragment:ExtraUndrawnPolyline";

        private IfitRadioButton _mapButton;
        private IfitRadioButton _satelliteButton;
        private FenrevioMapView _mapView;

        /// <summary>
        /// Follows OnAttach and OnDetach so DrawRouteFromPolyline can skip drawing while no
        /// activity is attached.
        /// </summary>
        private bool _isAttachedToActivity;
        /// <summary>
        /// Makes the route draw only on the first resume, not each time the fragment returns.
        /// </summary>
        private bool _uiIsSetup;

        protected UndrawnPolyline Polyline { get; set; }

        /// <summary>
        /// Marker handle from AddFreeMarker; it stays null until the map-loaded callback runs, and
        /// distance updates are ignored until then.
        /// </summary>
        public string UserMarker { get; set; }
        /// <summary>
        /// Index of the point the marker last moved to; the search for the next match starts here.
        /// </summary>
        private int _lastIndex;

        public static ConsoleNoGmsMapFragment CreateFragment(List<ParcelableLatLng> route)
        {
            // A null or empty route throws ArgumentException, since the marker needs a start
            // point.
            if (route == null || route.Count == 0)
            {
                throw new System.ArgumentException("You must provide a route with points for the ConsoleMapFragment!!");
            }

            Bundle arguments = new Bundle();
            arguments.PutParcelable(EXTRA_UNDRAWN_POLYLINE, new UndrawnPolyline(route));

            ConsoleNoGmsMapFragment fragment = new ConsoleNoGmsMapFragment();

            fragment.Arguments = arguments;

            return fragment;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.fragment_console_non_gms_map, container, false);
            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            _mapButton = (IfitRadioButton) view.FindViewById(Resource.Id.map_radio);
            _satelliteButton = (IfitRadioButton) view.FindViewById(Resource.Id.satellite_radio);

            _mapView = (FenrevioMapView) view.FindViewById(Resource.Id.map_view);
            _mapView.SetIsEditable(false);

            _mapButton.Click += (object sender, EventArgs e) =>
                {
                    _mapView.ShowMapView();
                };

            _satelliteButton.Click += (object sender, EventArgs e) =>
                {
                    _mapView.ShowSatelliteView();
                };
        }

        private void SetupPolyline()
        {
            var polyline = (UndrawnPolyline)Arguments.GetParcelable(EXTRA_UNDRAWN_POLYLINE);
            DrawRouteFromPolyline(polyline);
        }

        public override void OnDestroy()
        {
            base.OnDestroy();

            xamarinvelrenia.MessageManager.RemoveListener(this, "distance");
        }

        public override void OnAttach(Android.App.Activity activity)
        {
            _isAttachedToActivity = true;
            base.OnAttach(activity);
        }

        public override void OnDetach()
        {
            _isAttachedToActivity = false;
            base.OnDetach();
        }

        public override void OnResume()
        {
            base.OnResume();

            xamarinvelrenia.MessageManager.AddListener(this, OnDistanceUpdate, "distance");

            if (!_uiIsSetup)
            {
                _uiIsSetup = true;
                SetupPolyline();
            }
        }

        public void DrawRouteFromPolyline(UndrawnPolyline polyline)
        {
            if(!_isAttachedToActivity)
            {
                return;
            }

            Polyline = polyline;

            // Route and marker are added only once the map reports it has loaded; the callback
            // reads the Polyline property at that moment.
            _mapView.SetOnMapLoadedListener(() =>
                {
                    var list = new List<IfitLatLng>();

                    foreach(var point in Polyline.GetLatLngPoints())
                    {
                        list.Add(new IfitLatLng(point.Latitude, point.Longitude));
                    }

                    _mapView.SetRoute(list, false);

                    UserMarker = _mapView.AddFreeMarker(Polyline.Start.Latitude, Polyline.Start.Longitude);
                });
        }

        /// <summary>
        /// True when distance is within 0.01 of tdist or beyond it; for example, 1.995 and 2.5 both
        /// match 2.0.
        /// </summary>
        bool ApproxEqual(double distance, double tdist)
        {
            return System.Math.Abs(distance - tdist) < 0.01 || distance > tdist;
        }

        public void OnDistanceUpdate(object obj)
        {
            ConsoleValueManager.DistanceValueUpdateEvent update = (ConsoleValueManager.DistanceValueUpdateEvent) obj;

            if (Polyline != null && UserMarker != null && UserMarker.Length > 0)
            {
                // A distance of 0 restarts the search at the first point, so the marker can move
                // back to the start.
                if (update.Distance == 0)
                {
                    _lastIndex = 0;
                }

                // Every point from _lastIndex on whose Tdist has been reached moves the marker, so
                // it ends on the last one. With Tdists 0, 0.5 and 1.0 and a distance of 0.7,
                // points 0 and 1 match and _lastIndex becomes 1.
                for (var i = _lastIndex; i < Polyline.Points.Count; i++)
                {
                    if (ApproxEqual(update.Distance, Polyline.Points[i].Tdist))
                    {
                        _lastIndex = i;
                        _mapView.MoveMarker(UserMarker, Polyline.Points[i].Latitude, Polyline.Points[i].Longitude);
                    }
                }
            }
        }
    }
}
