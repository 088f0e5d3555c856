/*
 * Shows a route on a Google map that the user cannot pan, zoom, tilt or rotate. Circle markers
 * mark the route's first and last points, and a user marker can be moved. NewInstance passes the
 * route in the arguments, OnCreate hands it to a MapController, and OnActivityCreated builds the
 * map. OnMapReady and then OnMapLoaded draw the route and fit the camera before ReadyToUpdate is
 * set. After that, MapController moves the user marker through UpdateMapMarker, and two radio
 * buttons switch between normal and satellite map types.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;

namespace DrateNex
{
    public class ConsoleMapFragment : Android.Support.V4.App.Fragment, View.IOnClickListener,
    IOnMapReadyCallback, GoogleMap.IOnMapLoadedCallback, GoogleMap.IOnMarkerClickListener,
    MapController.IMapController
    {
        /// <summary>
        /// The same key string ConsoleStreetViewFragment uses to store its route.
        /// </summary>
        private const string EXTRA_UNDRAWN_POLYLINE = "ConsoleMapFragment:ExtraUndrawnPolyline";

        private GoogleMap _googleMap;
        private Marker _userMarker;
        private MapController _mapController;

        /// <summary>
        /// Rejects a null or empty route, so the arguments always carry at least one point.
        /// </summary>
        public static ConsoleMapFragment NewInstance(List<ParcelableLatLng> route)
        {
            if (route == null || route.Count == 0)
            {
                throw new Java.Lang.IllegalArgumentException("You must provide a route with points for the ConsoleMapFragment!!");
            }

            var args = new Bundle();
            args.PutParcelable(EXTRA_UNDRAWN_POLYLINE, new UndrawnPolyline(route));

            ConsoleMapFragment fragment = new ConsoleMapFragment();
            fragment.Arguments = args;
            return fragment;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var route = ((UndrawnPolyline)Arguments.GetParcelable(EXTRA_UNDRAWN_POLYLINE)).GetIfitLatLngPoints();
            // The controller lives as long as the fragment and is destroyed in OnDestroy.
            _mapController = new MapController(route, this);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.fragment_console_gms_map, container, false);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            (view.FindViewById<IfitRadioButton>(Resource.Id.map_radio)).SetOnClickListener(this);
            (view.FindViewById<IfitRadioButton>(Resource.Id.satellite_radio)).SetOnClickListener(this);
        }

        public override void OnResume()
        {
            base.OnResume();

            // Activity is captured before the task starts. IsAdded is checked on the UI thread, so
            // no toast is shown after the fragment has been removed.
            var activity = Activity;
            Task.Run(() =>
            {
                // The connectivity check runs on a thread-pool task, not the UI thread, with 15000
                // as its timeout argument.
                if (!NetworkHelper.InternetIsAccessible(15000))
                {
                    activity.RunOnUiThread(() =>
                    {
                        if (IsAdded)
                        {
                            Toast.MakeText(activity, Resource.String.enable_wifi, ToastLength.Long).Show();
                        }
                    });
                }
            });
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);

            // All gestures and zoom controls are off, so the camera moves only through code.
            var options = new GoogleMapOptions().InvokeRotateGesturesEnabled(false).InvokeScrollGesturesEnabled(false)
                .InvokeTiltGesturesEnabled(false).InvokeZoomControlsEnabled(false).InvokeZoomGesturesEnabled(false);

            var fragment = SupportMapFragment.NewInstance(options);
            // The map fragment is nested through ChildFragmentManager, and GetMapAsync calls
            // OnMapReady once the map is available.
            ChildFragmentManager.BeginTransaction().Replace(Resource.Id.mapContainer, fragment).Commit();
            fragment.GetMapAsync(this);
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            _mapController.Destroy();
        }

        // IOnMapReadyCallback
        public void OnMapReady(GoogleMap googleMap)
        {
            _googleMap = googleMap;
            // Drawing is deferred to OnMapLoaded rather than done here.
            _googleMap.SetOnMapLoadedCallback(this);
            _googleMap.SetOnMarkerClickListener(this);
        }

        // IOnMapLoadedCallback
        public void OnMapLoaded()
        {
            // Guards the reads of the first and last route indexes below.
            if (_mapController.Route.Count == 0)
            {
                return;
            }

            MapUtil.AddPolyline(_googleMap, _mapController.Route, Activity);
            MapUtil.AddMapCircleMarker(_googleMap, (LatLng)_mapController.Route[0]);
            MapUtil.AddMapCircleMarker(_googleMap, (LatLng)_mapController.Route[_mapController.Route.Count - 1]);
            // The user marker starts at the first route point.
            _userMarker = MapUtil.AddMapMarker(_googleMap, (LatLng)_mapController.Route[0]);

            MapUtil.UpdateCameraView(_googleMap, _mapController.Route, Activity, null, true);
            // Set last, after _userMarker exists, because UpdateMapMarker dereferences it.
            _mapController.ReadyToUpdate = true;
        }

        // IOnMarkerClickListener
        public bool OnMarkerClick(Marker marker)
        {
            // Returning true consumes the click, so the map skips its default marker behavior of
            // centering the camera and opening an info window.
            return true;
        }

        // IOnClickListener
        public void OnClick(View view)
        {
            // Each radio sets its map type only when the map is ready and the type differs.
            if (view.Id == Resource.Id.map_radio)
            {
                if (_googleMap != null && _googleMap.MapType != GoogleMap.MapTypeNormal)
                {
                    _googleMap.MapType = GoogleMap.MapTypeNormal;
                }
            }
            else if (view.Id == Resource.Id.satellite_radio)
            {
                if (_googleMap != null && _googleMap.MapType != GoogleMap.MapTypeSatellite)
                {
                    _googleMap.MapType = GoogleMap.MapTypeSatellite;
                }
            }
        }

        public void UpdateMapMarker(IfitLatLng position)
        {
            // Posted to the UI thread because the caller may run on another thread and map objects
            // must be changed on the main thread.
            Activity.RunOnUiThread(() => { _userMarker.Position = (LatLng)position; });
        }
    }
}
