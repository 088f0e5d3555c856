/*
 * Shows one workout's details in landscape beside a Google Map of its route. OnCreate reads the
 * same extras as the graph screen and starts a background thread that turns the workout's
 * coordinate pairs into the route list. It then asks the map fragment for the map. OnMapReady
 * turns off the zoom controls and every map gesture and hooks the roadmap and satellite buttons.
 * OnMapLoaded waits for the route thread, then draws the line, circle markers at both ends and an
 * end marker, and fits the camera. The pair dialog's positive action is held only while the
 * activity is resumed, as on the graph screen.
 */
using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.OS;
using DrateNex;
using System.Collections.Generic;
using Android.Widget;
using System.Threading;
using Android.Graphics;
using System;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;

namespace Standalone
{
    [Activity(ScreenOrientation = ScreenOrientation.Landscape, Theme = "@style/DrateNexTheme"
        , Label = "WorkoutDetailsMapActivity")]
    public class WorkoutDetailsMapActivity : StandaloneBaseActivity, IOnMapReadyCallback,
        View.IOnClickListener, GoogleMap.IOnMapLoadedCallback, GoogleMap.IOnCameraChangeListener,
        GoogleMap.IOnMarkerClickListener
    {
        public const string ModelParcelableKey = "model_key";
        public const string EventIdStringKey = "event_id_key";
        public const string ModuleMachineKey = "is_module_machine_key";

        private WorkoutDetailsInfoView _view;
		private List<IfitLatLng> _route;
		/// <summary>
		/// Started by SetRoute in OnCreate, before the map is requested, so it exists when
		/// OnMapLoaded joins it.
		/// </summary>
		private Thread _routeThread;
        private GoogleMap _googleMap;
        private MinimumFirmwareUpgradeViewHelper _firmwareViewHelper;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_workout_details_map);
            SetupToolBar();

            _view = FindViewById<WorkoutDetailsInfoView>(Resource.Id.info_view);
            _firmwareViewHelper = new MinimumFirmwareUpgradeViewHelper(this, _view.OnStartWorkout);
            Intent.Extras.SetClassLoader(Java.Lang.Class.FromType(typeof(WorkoutModel)).ClassLoader);
            _view.SetWorkoutModel((WorkoutModel)Intent.GetParcelableExtra(ModelParcelableKey));
            _view.OnWorkoutStartCB = _firmwareViewHelper.CheckFirmwareVersion;
            _view.EventId = Intent.Extras.GetString(EventIdStringKey);
            _view.IsConnectedToModuleMachine = Intent.Extras.GetBoolean(ModuleMachineKey);
            _route = new List<IfitLatLng>();
            SetRoute(_view.Workout);
            FragmentManager.FindFragmentById<MapFragment>(Resource.Id.map).GetMapAsync(this);
        }

        protected override void OnResume()
        {
            base.OnResume();
            _view.SetOnClickListeners();
            IfitToolbar.GetUserImage();
            PairDialog.OnPositiveChoice = OnButtonClick;
        }

        protected override void OnPause() 
        {
            base.OnPause();
            _view.ClearOnClickListeners();
            PairDialog.OnPositiveChoice = null;
        }

        private void OnButtonClick()
        {
            _view.StartWorkout();
            PairDialog.OnPositiveChoice = null;
        }

        #region IOnMapReadyCallback implementation

        public void OnMapReady(GoogleMap googleMap)
        {
			// Until this runs _googleMap is null, which is why OnClick checks it.
			_googleMap = googleMap;
			_googleMap.UiSettings.ZoomControlsEnabled = false;
			_googleMap.UiSettings.ZoomGesturesEnabled = false;
			_googleMap.UiSettings.RotateGesturesEnabled = false;
			_googleMap.UiSettings.TiltGesturesEnabled = false;
			_googleMap.UiSettings.ScrollGesturesEnabled = false;
            _googleMap.SetOnMapLoadedCallback(this);
            _googleMap.SetOnMarkerClickListener(this);
            FindViewById<IfitRadioButton>(Resource.Id.roadmap).SetOnClickListener(this);
            FindViewById<IfitRadioButton>(Resource.Id.satellite).SetOnClickListener(this);
        }

		public void OnMapLoaded()
		{
		    // A workout without usable two-value coordinates shows a blank map. The route is read
		    // once SetRoute's thread has filled it.
		    _routeThread.Join();
		    if (_route.Count == 0)
		    {
		        return;
		    }
			MapUtil.AddPolyline(_googleMap, _route, this);
			MapUtil.AddMapCircleMarker(_googleMap, (LatLng)_route[0]);
			MapUtil.AddMapCircleMarker(_googleMap, (LatLng)_route[_route.Count - 1]);
			MapUtil.AddMapMarker(_googleMap, (LatLng)_route[_route.Count - 1]);
		    MapUtil.UpdateCameraViewWithDetails(_googleMap, _route, this, this, true);
		}

        //Need this interface or the map will not let you click makers I set this up in the event 
        //that we want a message popup on the route
        public bool OnMarkerClick(Marker marker)
        {
            // Returning true marks the click as handled, so the map skips its default marker
            // behavior.
            return true;
        }

        //This function is used to push the camera to the left a bit based on the screen width, 
        //then remove the camera change listener.
        public void OnCameraChange(CameraPosition position)
        {
            // Example: on a 1920-pixel-wide display the camera scrolls 384 pixels horizontally.
            Point size = new Point();
            WindowManager.DefaultDisplay.GetSize(size);
            try
            {
                var cameraUpdate = CameraUpdateFactory.ScrollBy(size.X * 0.2f, 0);
                _googleMap.AnimateCamera(cameraUpdate);
            }
            catch (Exception e)
            {
                xamarinvelrenia.Logger.L("Error", "CameraUpdateFactory failed with: " + e);
                // This wont work unless we reinitialize
                MapsInitializer.Initialize(this);
                // Returns before the listener is removed, so the next camera change tries the
                // scroll again.
                return;
            }
            // Removed after one successful scroll, so later camera moves are not shifted.
            _googleMap.SetOnCameraChangeListener(null);
        }

        public void OnClick(View view)
        {
            switch (view.Id)
            {
                case Resource.Id.roadmap:
                    // The type is set only when it differs, and taps before the map is ready are
                    // ignored.
                    if (_googleMap != null && _googleMap.MapType != GoogleMap.MapTypeNormal)
                    {
                        _googleMap.MapType = GoogleMap.MapTypeNormal;
                    }
                    break;
                case Resource.Id.satellite:
                    if (_googleMap != null && _googleMap.MapType != GoogleMap.MapTypeSatellite)
                    {
                        _googleMap.MapType = GoogleMap.MapTypeSatellite;
                    }
                    break;

            }
        }

        #endregion

        private void SetRoute(WorkoutModel workout)
		{
			// OnMapLoaded joins the thread before it reads _route.
			_routeThread = new Thread(delegate()
			{
				// Each entry is read as longitude then latitude, so [-111.8, 40.7] becomes
				// LatLng(40.7, -111.8). Entries whose length is not 2 are skipped.
				foreach (var position in workout.LngLats)
				{
					if (position.Length == 2)
					{
							_route.Add((IfitLatLng)new LatLng(position[1], position[0]));
                    }
                }
            });
            _routeThread.Start();
        }
    }
}
