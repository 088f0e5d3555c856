/*
 * Lets the user build a route by tapping a Google map, storing it as an ordered list of MapSegment
 * entries whose first entry is the start point. When the snap switch is on, each new leg or
 * dragged marker is routed through GoogleMapsProvider directions, and each returned step becomes
 * its own segment. TotalDistanceMeters grows with every accepted segment and is capped by
 * MAX_WORKOUT_METERS, and the distance labels and elevation graph are refreshed after changes.
 * Before any point exists, the first location fix or a search result centres the camera; map and
 * button click listeners are attached only once OnMapReady supplies the map. Saving joins the
 * segments' routes into a WorkoutModel and shows it in MapWorkoutDialog, with _savingWorkout
 * blocking repeat saves until the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Globalization;
using xamarinvelrenia;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Gms.Maps.Model;
using Android.Gms.Maps;
using Android.Widget;
using Android.Locations;
using Android.Util;
using DrateNex;
using Android.Support.V7.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Content.PM;
using Android.Views;
using Android.Views.InputMethods;


namespace Standalone
{
	[Activity(Label = "fenreVio", MainLauncher = false, Icon = "@mipmap/ic_launcher", Theme = "@style/DrateNexTheme", ScreenOrientation = ScreenOrientation.Landscape,WindowSoftInputMode=SoftInput.StateAlwaysHidden)]
	public class CreateMapActivity : BaseActivity, IOnMapReadyCallback, View.IOnClickListener, GoogleMap.IOnMapClickListener, GoogleMap.IOnMarkerClickListener, GoogleMap.IOnMarkerDragListener, IMapSegmentCallbacks, ILocationListener
	{

		private const string ZERO_RESULTS = "ZERO_RESULTS";
		/// <summary>
		/// ValidMapDistance rejects any point that would push the total past this; 201168 m works
		/// out to 125 miles.
		/// </summary>
		private const int MAX_WORKOUT_METERS = 201168;

		private LocationManager _locationManager;
		/// <summary>
		/// Holds the first enabled provider that meets the fine-accuracy criteria, or an empty
		/// string when there is none.
		/// </summary>
		private string _locationProvider;

		private ImageButton _zoomInBtn;
		private ImageButton _zoomOutBtn;
		private IfitRadioButton _mapBtn;
		private IfitRadioButton _satBtn;
		private ImageButton _infoBtn;
		private IfitSearchBox _mapSearch;
		private Switch _snapBtn;
		private LinearLayout _retBox;
		private IfitTextView _undoBtn;
		private IfitTextView _resetBtn;
		private IfitTextView _saveBtn;
		private IfitTextView _distanceValuePrimary;
		private IfitTextView _distanceValueSecondary;
		private IfitTextView _elevationLabel;
		private SimpleElevationGraph _elevationGraphView;

		/// <summary>
		/// SetNewMapPoint adds each new segment's Distance here, Undo subtracts the last segment's,
		/// and ResetMap sets it back to zero.
		/// </summary>
		private double TotalDistanceMeters { get; set; }
		private GoogleMapsProvider _provider;
		/// <summary>
		/// Index 0 is the start entry made by SetMapStartLocation; every later entry is built from
		/// the previous entry's Position, so order matters for distance and polylines.
		/// </summary>
		private List<MapSegment> _mapSegment;
		private GoogleMap _map;
		private TutorialView _highlight;
		/// <summary>
		/// Set once a return-to-start has been requested; undo, reset, a rejected point and
		/// UpdateMap (when no return is pending) clear it.
		/// </summary>
		private bool _returnLineExists;
		private bool _userSearch; // if user has searched for location
		private string _mapLocationTitle;
		private bool _mapInst; // if the map model is loaded
		/// <summary>
		/// Set in OnMarkerDragStart and read by the drag handlers and the UpdateMapPoints
		/// callbacks, so it must stay valid for the whole drag.
		/// </summary>
		private int _markerAndPointIndex;
		/// <summary>
		/// Pending flags for the incoming and outgoing directions requests of a snapped drag;
		/// OnMarkerDrag starts a new pair only when both are clear.
		/// </summary>
		private bool _isGettingRoute;
		private bool _isGettingRoute2;
		/// <summary>
		/// Becomes true after CallFrag centres on the first fix, so later fixes are ignored.
		/// </summary>
		private bool _hasData; // checks if we already have GPS data
		/// <summary>
		/// Limits the over-distance toast to one per tap, even when a snapped tap yields several
		/// rejected steps.
		/// </summary>
		private bool _canShowMaxDistanceToast;
		private bool _savingWorkout;
		/// <summary>
		/// Number of segments the last snapped return-to-start added; zero when none are counted.
		/// </summary>
		private int _segmentsUsedInReturning;

		/// <summary>
		/// Cached unit preference, so OnResume can tell when it changed.
		/// </summary>
		bool _isMetric;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			IsStandAlone = true;

			base.OnCreate(savedInstanceState);
			SetContentView(Resource.Layout.Create_Map_Activity);

			SetupToolbar();

			InitializeLocationManager();

			RequestLocationUpdate();

			// _map stays null until OnMapReady runs, which is why ResetMap below checks for null.
			MapFragment mapFragment = new MapFragment();
			FragmentManager.BeginTransaction().Replace(Resource.Id.mapFragment, mapFragment).Commit();
			mapFragment.GetMapAsync(this);

			_provider = new GoogleMapsProvider();
			_mapSegment = new List<MapSegment>();

			_zoomInBtn = (ImageButton)FindViewById(Resource.Id.map_zin);
			_zoomOutBtn = (ImageButton)FindViewById(Resource.Id.map_zout);
			_mapBtn = (IfitRadioButton)FindViewById(Resource.Id.map_normal);
			_satBtn = (IfitRadioButton)FindViewById(Resource.Id.map_sat);
			_infoBtn = (ImageButton)FindViewById(Resource.Id.map_info);
			_mapSearch = (IfitSearchBox)FindViewById(Resource.Id.map_search);
			// Done and Search keyboard actions run the search, and the event counts as handled
			// only if a lookup was started.
			_mapSearch.SetOnEditorActionListener((sender, args) =>
			{
				var action = args.ActionId;
				if (action == ImeAction.Done || action == ImeAction.Search)
				{
					args.Handled = EnterLocation();
					return;
				}
				args.Handled = false;
			});
			_snapBtn = FindViewById<Switch>(Resource.Id.map_snap);
			_retBox = FindViewById<LinearLayout>(Resource.Id.map_ret);
			_undoBtn = FindViewById<IfitTextView>(Resource.Id.map_undo);
			_resetBtn = FindViewById<IfitTextView>(Resource.Id.map_reset);
			_distanceValuePrimary = (IfitTextView)FindViewById(Resource.Id.value_primary);
			_distanceValueSecondary = (IfitTextView)FindViewById(Resource.Id.value_secondary);
			_saveBtn = FindViewById<IfitTextView>(Resource.Id.map_save_btn);
			_elevationGraphView = (SimpleElevationGraph) FindViewById(Resource.Id.elevation_graph);
			_elevationLabel = FindViewById<IfitTextView>(Resource.Id.elevation_label);

			_isMetric = PrefHelper.IsMetric;
			SetUnitSpecificStuff();

			FindViewById<StatImageView>(Resource.Id.map_ret_img).SetImageAndTint(Resource.Drawable.icon_map_return_to_start, Color.Black);



			// Runs before the map exists, so it only clears the list, search text, distance and
			// graph.
			ResetMap();



			//Highlight
			_highlight = FindViewById<TutorialView>(Resource.Id.highlight_view);
			// The tutorial overlay appears until it is dismissed once; the handler stores the
			// dismissal.
			if (!StandalonePrefHelper.DismissedCreateMapTutorial)
			{
				var rootLayout = FindViewById<RelativeLayout>(Resource.Id.mapactivity_root);
				_highlight.SetData(new HighlightHelper(rootLayout));
				_highlight.OnTutorialDismissed += Highlight_OnTutorialDismissed;
			}
			else
			{
				_highlight.Visibility = ViewStates.Gone;
			}

		}

		private void Highlight_OnTutorialDismissed(object sender, EventArgs e)
		{
			_highlight.Visibility = ViewStates.Gone;
			_highlight.OnTutorialDismissed -= Highlight_OnTutorialDismissed;
			StandalonePrefHelper.DismissedCreateMapTutorial = true;
		}

		protected override void OnResume()
		{
			// Re-applies unit labels if the preference changed while this screen was in the
			// background.
			if (_isMetric != PrefHelper.IsMetric)
			{
				_isMetric = PrefHelper.IsMetric;
				SetUnitSpecificStuff();
			}

			base.OnResume();
		}

		private void SetUnitSpecificStuff()
		{
			_elevationLabel.Text = string.Format(GetString(Resource.String.elevation_label_format), GetString(_isMetric ? Resource.String.unit_meters_plural : Resource.String.unit_feet_plural));
			UpdateDistanceView();
		}

		protected override void OnPause()
		{
			base.OnPause();
			// Stops GPS updates while the screen is paused.
			_locationManager.RemoveUpdates(this);
		}

		public void OnMapReady(GoogleMap map)
		{
			_map = map;
			// Built-in zoom controls are turned off because the layout has its own zoom buttons.
			map.UiSettings.ZoomControlsEnabled = false;
			map.SetOnMapClickListener(this);
			map.SetOnMarkerClickListener(this);
			map.SetOnMarkerDragListener(this);

			//Setup buttons with clicks
			_zoomInBtn.SetOnClickListener(this);
			_zoomOutBtn.SetOnClickListener(this);
			_mapBtn.SetOnClickListener(this);
			_satBtn.SetOnClickListener(this);
			_infoBtn.SetOnClickListener(this);
			_snapBtn.SetOnClickListener(this);
			_retBox.SetOnClickListener(this);
			_undoBtn.SetOnClickListener(this);
			_resetBtn.SetOnClickListener(this);
			_saveBtn.SetOnClickListener(this);
			_mapSearch.SetOnClickListener(this);

			// CallFrag refuses to move the camera until this is set.
			_mapInst = true;
		}

		public override void OnClick(View view)
		{
			switch (view.Id)
			{
				// A click on a view with the framework Icon id runs the same search as the
				// keyboard action.
				case Android.Resource.Id.Icon:
					EnterLocation();
					break;
				case Resource.Id.map_info:
					DrawModelDialog.NewInstance().Show(this);
					break;
				case Resource.Id.map_zin:
					// If AnimateCamera throws, the error is logged and the maps library
					// initialised, and this zoom step is not retried.
					try
					{
						_map.AnimateCamera(CameraUpdateFactory.ZoomIn());
					}
					catch (Exception m)
					{
						Logger.L("Error", "CameraUpdateFactory failed with: " + m);
						MapsInitializer.Initialize(this);
					}
					break;
				case Resource.Id.map_zout:
					try
					{
						_map.AnimateCamera(CameraUpdateFactory.ZoomOut());
					}
					catch (Exception m)
					{
						Logger.L("Error", "CameraUpdateFactory failed with: " + m);
						MapsInitializer.Initialize(this);
					}
					break;
				case Resource.Id.map_normal:
					_map.MapType = GoogleMap.MapTypeNormal;
					break;
				case Resource.Id.map_sat:
					_map.MapType = GoogleMap.MapTypeHybrid;
					break;
				case Resource.Id.map_ret:
					// Needs a start and at least one point. It simulates a tap on the start's
					// position, so snapped returns arrive later in UpdateMap with the flag already
					// set.
					if (_mapSegment.Count >= 2 && !_returnLineExists)
					{
						OnMapClick(_mapSegment[0].Position);
						_returnLineExists = true;
					}
					break;
				case Resource.Id.map_undo:
					// Clearing the flag lets the return button be used again after an undo.
					_returnLineExists = false;
					Undo();
					break;
				case Resource.Id.map_reset:
					ResetMap();
					_returnLineExists = false;
					break;
				case Resource.Id.map_save_btn:
					if (_mapSegment.Count >= 2)
					{
						if (!_savingWorkout)
						{
							_savingWorkout = true;
							// Only the dialog's OnCancelOrDismiss clears this flag, so later taps
							// do nothing while the dialog is up.
							CreateRouteString();
						}
					}
					else
					{
						Toast.MakeText(this, GetString(Resource.String.map_at_least_two_pts_req), ToastLength.Short).Show();
					}
					break;
			}
		}

		// When returning to start, calls OnMapClick once but we need to add multiple additional segments from all the returns
		private void UndoSegmentsUsedWhenReturning()
		{
			_returnLineExists = false;
			// Runs only when fewer segments came from the return than exist, so the start entry
			// survives; e.g. 5 entries with 3 from the return leaves 2.
			if (_segmentsUsedInReturning < _mapSegment.Count)
			{
				for (int i = 0; i < _segmentsUsedInReturning; i++)
				{
					Undo();
				}
				_segmentsUsedInReturning = 0;
			}
		}

		public void OnMapClick(LatLng pos)
		{
			_canShowMaxDistanceToast = true;
			// The first tap creates the start. With snapping it asks for directions from the point
			// to itself and uses the road position; if no route comes back, the tap is ignored.
			if (_mapSegment.Count == 0)
			{
				if (_snapBtn.Checked)
				{
					_provider.GetGoogleDirections(CoordStringBuilder(pos), CoordStringBuilder(pos), response =>
					{
						if (null == response || response.routes.Count == 0)
						{
							return;
						}
						RunOnUiThread(() =>
						{
							// The first step's start location is the road-snapped version of the
							// tapped point.
							SetMapStartLocation(new LatLng(response.routes[0].legs[0].steps[0].start_location.lat, response.routes[0].legs[0].steps[0].start_location.lng));
						});
					});
				}
				else
				{
					SetMapStartLocation(pos);
				}
			}
			else
			{
				if (_snapBtn.Checked)
				{
					RunOnUiThread(() =>
					{
						// Directions run from the last entry to the tap; UpdateMap adds one
						// segment per returned step.
						_provider.GetGoogleDirections(CoordStringBuilder(_mapSegment[_mapSegment.Count - 1].Position), CoordStringBuilder(pos), UpdateMap);
					});
				}
				else
				{
					// An unsnapped leg is a one-point polyline; MapSegment gets the previous
					// position separately.
					List<LatLng> polyPts = new List<LatLng>();
					_mapLocationTitle = "Latitude = " + pos.Latitude + ", Longitude = " + pos.Longitude;
					polyPts.Add(pos);
					SetNewMapPoint(pos, polyPts);
				}
			}
			// Stops GPS so a late fix cannot move the camera after the user has started drawing.
			RemoveLocationUpdates();
		}

		public bool OnMarkerClick(Marker marker)
		{
			// Only the newest marker reacts, by undoing it. Returning true suppresses the map's
			// default marker-click behaviour for every marker.
			if (marker.Equals(_mapSegment[_mapSegment.Count - 1].GetMarker()))
			{
				Undo();
			}
			return true;
		}

		public void OnMarkerDragStart(Marker marker)
		{
			// A marker may be a segment's marker or its end marker; the result is -1 if it is
			// neither.
			_markerAndPointIndex = _mapSegment.FindIndex(x => x.GetMarker().Id == marker.Id);
			if (_markerAndPointIndex == -1)
			{
				_markerAndPointIndex = _mapSegment.FindIndex(x => x.GetEndMarker().Id == marker.Id);
			}
		}

		public void OnMarkerDrag(Marker marker)
		{
			_mapSegment[_markerAndPointIndex].MoveMarker(marker);
			// While snapped, a new lookup starts only after both pending requests from the
			// previous one have answered.
			if (_snapBtn.Checked && !_isGettingRoute && !_isGettingRoute2)
			{
				_isGettingRoute = true;
				_isGettingRoute2 = true;
				UpdateMapPoints(marker);
			}

			// Unsnapped drags redraw straight lines at once: the dragged segment from its
			// predecessor's marker, and the following segment up to its own marker.
			if (!_snapBtn.Checked)
			{
				if (_markerAndPointIndex != 0)
				{
					_mapSegment[_markerAndPointIndex].UpdateSegment(_mapSegment[_markerAndPointIndex - 1].GetMarker(), marker);
				}
				if (_markerAndPointIndex != _mapSegment.Count - 1)
				{
					_mapSegment[_markerAndPointIndex + 1].UpdateSegment(marker, _mapSegment[_markerAndPointIndex + 1].GetMarker());
				}
			}
		}

		public void OnMarkerDragEnd(Marker marker)
		{
			// The final pass moves a snapped marker onto the road; unsnapped markers stay where
			// dropped.
			UpdateMapPoints(marker, true);
			UpdateElevationGraph();
		}

		public void UpdateMapPoints(Marker marker, bool finalUpdate = false)
		{
			// Sends two independent directions requests around the dragged marker. The incoming
			// leg from the previous marker redraws the dragged segment, and the outgoing leg to
			// the next marker redraws the following segment.
			if(_snapBtn.Checked)
			{
				if (_markerAndPointIndex != 0)
				{
					_provider.GetGoogleDirections(CoordStringBuilder(_mapSegment[_markerAndPointIndex - 1].Position), CoordStringBuilder(marker.Position), (response) =>
					{
						if (null != response && response.status.Equals("OK"))
						{
							// Joins every step's decoded polyline in order into one line for the
							// leg.
							int stepCount = response.routes[0].legs[0].steps.Count;
							List<LatLng> polyPts = new List<LatLng>();
							for (int i = 0; i < stepCount; i++)
							{
								var polylinePointList = response.routes[0].legs[0].steps[i].polyline.GetPolylinePoints();
								foreach (LatLng point in polylinePointList)
								{
									polyPts.Add(point);
								}
							}

							RunOnUiThread(() =>
							{
								if (finalUpdate)
								{
									// On the final update, the marker snaps to the end of the
									// incoming leg's last step.
									_mapSegment[_markerAndPointIndex].UpdateMarkerPosition(new LatLng(response.routes[0].legs[0].steps[stepCount - 1].end_location.lat, response.routes[0].legs[0].steps[stepCount - 1].end_location.lng));
								}
								_mapSegment[_markerAndPointIndex].UpdatePolyline(polyPts);
							});
						}
						// Cleared even for a null or failed response, so later drags can request
						// again.
						_isGettingRoute = false;
					});
				}
				else //if first marker
				{
					// The first marker has no incoming leg, so there is nothing to wait for.
					_isGettingRoute = false;
				}
				if (_markerAndPointIndex != _mapSegment.Count - 1)
				{

					_provider.GetGoogleDirections(CoordStringBuilder(marker.Position), CoordStringBuilder(_mapSegment[_markerAndPointIndex + 1].Position), (response) =>
					{
						if (null != response && response.status.Equals("OK"))
						{
							int stepCount = response.routes[0].legs[0].steps.Count;
							List<LatLng> polyPts = new List<LatLng>();
							for (int i = 0; i < stepCount; i++)
							{
								var polylinePointList = response.routes[0].legs[0].steps[i].polyline.GetPolylinePoints();
								foreach (LatLng point in polylinePointList)
								{
									polyPts.Add(point);
								}
							}

							RunOnUiThread(() =>
							{
								if (finalUpdate)
								{
									// Snaps to the start of the outgoing leg's first step; if both
									// legs answer, the later callback sets the final position.
									_mapSegment[_markerAndPointIndex].UpdateMarkerPosition(new LatLng(response.routes[0].legs[0].steps[0].start_location.lat, response.routes[0].legs[0].steps[0].start_location.lng));
								}
								_mapSegment[_markerAndPointIndex + 1].UpdatePolyline(polyPts);
							});
						}
						_isGettingRoute2 = false;
					});
				}
				else
				{
					_isGettingRoute2 = false;
				}
			}
		}

		public void Undo()
		{
			// Removes the last entry's map objects and subtracts its Distance; on an empty list
			// only the views refresh.
			if (_mapSegment.Count > 0)
			{
				TotalDistanceMeters -= _mapSegment[_mapSegment.Count-1].Distance;
				_mapSegment[_mapSegment.Count - 1].RemoveMapSegment();
				_mapSegment.RemoveAt(_mapSegment.Count - 1);
			}
			UpdateDistanceView();
			UpdateElevationGraph();
		}

		private void UpdateMap(GoogleDirectionsResponse response)
		{
			// Each directions step becomes its own segment ending at that step's end location, and
			// each one is distance-checked by SetNewMapPoint.
			if (null != response && response.status.Equals("OK"))
			{
				_mapLocationTitle = response.routes[0].summary;
				RunOnUiThread(() =>
				{
					int oldSize = 0;
					// Counts segments only for the first response after a return request; e.g. 4
					// entries plus 3 returned steps gives 7, so the count is 3.
					if (_returnLineExists && _segmentsUsedInReturning == 0)
					{
						oldSize = _mapSegment.Count;
					}

					for (int i = 0; i < response.routes[0].legs[0].steps.Count; i++)
					{
						SetNewMapPoint(new LatLng(response.routes[0].legs[0].steps[i].end_location.lat, response.routes[0].legs[0].steps[i].end_location.lng), response.routes[0].legs[0].steps[i].polyline.GetPolylinePoints());
					}

					if (oldSize != 0)
					{
						_segmentsUsedInReturning = _mapSegment.Count - oldSize;
					}
					else
					{
						// Any non-return response clears the return state, so the return button
						// works again.
						_returnLineExists = false;
						_segmentsUsedInReturning = 0;
					}
				});
			}
		}

		public bool EnterLocation()
		{
			// Offline or with empty text, nothing is looked up and false is returned.
			if (NetworkUtil.IsNetworkAvailable())
			{
				if (string.IsNullOrEmpty(_mapSearch.GetText()))
					return false;
				_mapLocationTitle = _mapSearch.GetText();
				// Marks a user search so a GPS fix arriving later cannot override the searched
				// location.
				_userSearch = true;
				RemoveLocationUpdates();

				_provider.GetMapLocation(_mapSearch.GetText().Trim(), (response) =>
				{
					_mapSearch.DismissKeyboard();
					if (null == response || response.results.Count == 0 || response.status.Equals(ZERO_RESULTS))
					{
						RunOnUiThread(() =>
						{
							Toast.MakeText(this, GetString(Resource.String.location_not_found), ToastLength.Short).Show();
							_mapSearch.ClearEditText();
						});
					}
					else
					{
						RunOnUiThread(() =>
						{
							// A found location clears the route and only moves the camera
							// (setNewPoint false), so the next tap becomes the start.
							ResetMap();
							SetMapStartLocation(new LatLng(response.results[0].geometry.location.lat, response.results[0].geometry.location.lng), false);
						});
					}
				});

				// Returns true once the request is sent, before any answer.
				return true;
			}

			RunOnUiThread(() =>
			{
				Toast.MakeText(this, GetString(Resource.String.you_are_offline), ToastLength.Short).Show();
			});
			return false;
		}

		private void InitializeLocationManager()
		{
			_locationManager = (LocationManager)GetSystemService(LocationService);
			var criteriaForLocationService = new Criteria
			{
				Accuracy = Accuracy.Fine,
			};
			// Passing true limits the result to providers that are currently enabled.
			IList<string> acceptableLocationProviders = _locationManager.GetProviders(criteriaForLocationService, true);

			if (acceptableLocationProviders.Any())
			{
				_locationProvider = acceptableLocationProviders.First();
			}
			else
			{
				_locationProvider = String.Empty;
			}
		}

		public void RemoveLocationUpdates()
		{
			_locationManager.RemoveUpdates(this);
		}

		public void RequestLocationUpdate()
		{
			try
			{
				// Zero minimum time and distance ask for every update the provider delivers.
				_locationManager.RequestLocationUpdates(_locationProvider, 0, 0, this);
			}
			catch (Exception) { }
		}

		public void OnLocationChanged(Android.Locations.Location location)
		{
			if (location == null)
			{
				Toast.MakeText(this, "Unable to determine your location.", ToastLength.Short).Show();
				return;
			}
			CallFrag(location.Latitude, location.Longitude);
		}

		public void OnProviderDisabled(string provider) { }
		public void OnProviderEnabled(string provider) { }
		public void OnStatusChanged(string provider, Android.Locations.Availability status, Bundle extras) { }

		// Sets start location on map. Same code as SetNewMapPoint but with MapSegment constructor of true
		public void SetMapStartLocation(LatLng pt, bool setNewPoint = true)
		{
			// With false, the camera moves without adding a start entry.
			if (setNewPoint)
			{
				// The true flag and null previous position build the start entry with an empty
				// polyline.
				_mapSegment.Add(new MapSegment(pt, new List<LatLng>(), _map, this, this, null, true));
			}

			CameraPosition.Builder builder = CameraPosition.InvokeBuilder().Target(pt).Zoom(15);
			try
			{
				_map.AnimateCamera(CameraUpdateFactory.NewCameraPosition(builder.Build()));
			}
			catch (Exception m)
			{
				Logger.L("Error", "CameraUpdateFactory failed with: " + m);
				MapsInitializer.Initialize(this);
			}
		}

		public void ResetMap()
		{
			// _map is still null on the call from OnCreate.
			if (null != _map)
			{
				_map.Clear();
			}
			_mapSegment.Clear();
			_mapSearch.ClearEditText();
			TotalDistanceMeters = 0;
			UpdateDistanceView();
			_elevationGraphView.ResetGraph();
		}

		// Gets users last location in the start if no points are present on the map yet (no user interaction)
		public void CallFrag(double lat, double lng)
		{
			//check for null since this call could come at any time besides OnME
			//check for userSearch since user might have tapped search before we get GPS data. Then we would override data they just searched for
			if (null != _map && !_userSearch && !_hasData && _mapInst)
			{
				// Runs once: only while the map is ready, no search was made and no fix was used
				// yet; the camera moves without adding a point.
				_hasData = true;
				SetMapStartLocation(new LatLng(lat, lng), false);
				RemoveLocationUpdates();
			}
		}

		public string CoordStringBuilder(LatLng pos)
		{
			// Invariant culture always gives a period as the decimal separator, so 47.6 formats as
			// "47.6" even under a comma-decimal locale.
			return pos.Latitude.ToString(CultureInfo.InvariantCulture) + "," + pos.Longitude.ToString(CultureInfo.InvariantCulture);
		}

		public void SetNewMapPoint(LatLng position, List<LatLng> polyPoints)
		{
			// Needs an existing entry, because the new segment starts at the last entry's
			// Position.
			if (ValidMapDistance(position))
			{
				int s = _mapSegment.Count;
				_mapSegment.Add(new MapSegment(position, polyPoints, _map, this, this, _mapSegment[s - 1].Position, false));
				// s is the new entry's index; e.g. a total of 1000 plus a Distance of 250 gives
				// 1250.
				TotalDistanceMeters += _mapSegment[s].Distance;
				UpdateDistanceView();
			}
			else
			{
				// A rejected point leaves the route unchanged, cancels any return and shows the
				// toast once per tap.
				_returnLineExists = false;
				if (_canShowMaxDistanceToast)
				{
					Toast.MakeText(this, Resources.GetString(Resource.String.maximum_distance_completed), ToastLength.Short).Show();
					_canShowMaxDistanceToast = false;
				}
			}
		}

		private bool ValidMapDistance(LatLng newPosition)
		{
			// Uses the straight-line distance from the last point; e.g. a total of 200000 plus
			// 1500 m is 201500, which exceeds 201168 and is rejected.
			return TotalDistanceMeters + StandaloneMapHelper.CalculateMetersBetween(newPosition, _mapSegment[_mapSegment.Count - 1].Position) <= MAX_WORKOUT_METERS;
		}

		public void UpdateDistanceView()
		{
			// Decimals shrink as the total grows: 2 by default, 1 above 16093.4 m, 0 above 159325
			// m; e.g. 1234 m shows "(1.23 km)".
			var digits = 2;
			var kilometers = TotalDistanceMeters*0.001;
			if (TotalDistanceMeters > 159325)
			{
				digits = 0;
			}
			else if (TotalDistanceMeters > 16093.4)
			{
				digits = 1;
			}
			var miles = UnitUtil.EnsureMiles(DistanceUnit.M, TotalDistanceMeters, digits) + " mi";
			var km = "(" + Math.Round(kilometers, digits) + " km)";

			// The preferred unit goes in the primary label and the other unit in the secondary.
			if (_isMetric)
			{
				_distanceValuePrimary.Text = km;
				_distanceValueSecondary.Text = miles;
			}
			else
			{
				_distanceValuePrimary.Text = miles;
				_distanceValueSecondary.Text = km;
			}
		}

		private List<Tuple<float, float>> GetElevationsFromMapSegments()
		{
			List<Tuple<float, float>> elevations = new List<Tuple<float, float>>();

			float timeElapsed = 0;
			float elevation;
			foreach (MapSegment mapSegment in _mapSegment)
			{
				if (mapSegment != null && mapSegment.ElevationPoints != null)
				{
					// Item1 values build up across all segments while Item2 is kept; e.g.
					// (1,10),(2,12) then (1,15) gives (1,10),(3,12),(4,15).
					foreach (Tuple<float, float> elevationPointPair in mapSegment.ElevationPoints.ToArray())
					{
						timeElapsed += elevationPointPair.Item1;
						elevation = elevationPointPair.Item2;

						elevations.Add(new Tuple<float, float>(timeElapsed, elevation));
					}
				}
			}
			return elevations;
		}

		public void UpdateElevationGraph()
		{
			// ToArray takes a copy of each segment's points before they are read.
			if (null == _mapSegment)
			{
				return;
			}
			try
			{
				// Read on the UI thread, where the legs' answers are shown in turn, so the last one shows every leg.
				RunOnUiThread(() =>
				{
					_elevationGraphView.SetGraphData(GetElevationsFromMapSegments());
				});
			}
			catch (Exception e)
			{
				Logger.L("Error", "There was a problem getting elevation: " + e);
			}
		}

		private void CreateRouteString()
		{
			List<double[]> route = new List<double[]>();
			// Joins every segment's route points in list order, starting with the start entry.
			foreach (MapSegment ms in _mapSegment)
			{
				route.AddRange(ms.GetRoute());
			}
			ViewWorkoutDetail(route);
		}

		public void ViewWorkoutDetail(List<double[]> route)
		{
			// Uses the current unit preference rather than the cached _isMetric.
			var workoutValues = StandaloneMapHelper.CalculateControlList(_mapSegment, PrefHelper.IsMetric);

			// The target is the accumulated distance in meters, and calories and elevation gain
			// are derived from the same control list.
			var workoutModel = new WorkoutModel
			{
				LngLats = route,
				Title = _mapLocationTitle,
				TargetType = "meters",
				TargetValue = TotalDistanceMeters,
				WorkoutValues = workoutValues,
				BaselineCalories = CalorieUtil.CalculateBaseCalories(workoutValues, "meters", 0),
				ElevationGainMeters = StandaloneMapHelper.CalculateElevationGainMeters(workoutValues),
				ConfigType = WorkoutConfigType.Map
			};
			MapWorkoutDialog mwd = new MapWorkoutDialog();
			Bundle pkg = new Bundle();
			pkg.PutParcelable("model", workoutModel);
			mwd.Arguments = pkg;
			mwd.SetStyle(DialogFragmentStyle.Normal, Resource.Style.DarkDialog);
			mwd.Show(FragmentManager.BeginTransaction(), "create_map_dialog");
			// Re-enables saving once the dialog is cancelled or dismissed.
			mwd.OnCancelOrDismiss = () => 
			{
			_savingWorkout = false;
			};
		}
	}
}
