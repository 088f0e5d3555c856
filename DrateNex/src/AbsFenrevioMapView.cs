/*
 * Abstract base for the map view. It keeps the route as lat/lng and elevation lists and routes
 * map-data arrivals to listeners, while drawing, markers, zoom and styling are left to subclasses.
 * A caller can register a standing listener with SetOnMapDataChangedListener, or pass a one-shot
 * callback to GetMapData(callback), which queues it and then calls the abstract GetMapData().
 * Whenever MapDataReceived is called, it replaces the stored lists, calls the standing listener,
 * and then runs and empties the queue. The load listener is stored separately, with a flag so that
 * a load recorded before the listener was set still reaches it.
 */
using System;

using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Android.Util;

using Java.Interop;

using Resource = DrateNex.Resource;

using AUri = Android.Net.Uri;
using System.Collections.Generic;

namespace DrateNex {
	/** This view displays a route of lat/lng point as a polyline
	 * on Google maps. It also passes GPS Waypoints back and forth
	 * from the fenreVio Console.
	 */
	public abstract class AbsFenrevioMapView : RelativeLayout {
		public AbsFenrevioMapView(Context context) : base(context) { }
		public AbsFenrevioMapView(Context context, IAttributeSet attrs) : base(context, attrs) { }
		public AbsFenrevioMapView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
		
		/// <summary>
		/// Points returned as-is by GetMapPoints; this stays null unless a subclass assigns it.
		/// </summary>
		protected List<MapPoint> _mapPoints = null;
		protected Action _onMapLoadListener = null;
		/// <summary>
		/// Read and cleared by SetOnMapLoadListener: when true, the listener given there is called
		/// at once.
		/// </summary>
		protected bool _didLoadMap = false;
		protected Action<List<IfitLatLng>, List<double>> _mapDataChangedListener = null;
		protected abstract void GetMapData();

		//used when creating watch path
		public void SetOnMapLoadListener(Action l) {
			_onMapLoadListener = l;
			
			// If the load flag is already set, the new listener fires immediately and the flag is
			// cleared, so this replay happens only once per time the flag is set.
			if(_didLoadMap){
				_didLoadMap = false;
				if(_onMapLoadListener != null) {
					_onMapLoadListener();
				}
			}
		}

		public void SetOnMapDataChangedListener(Action<List<IfitLatLng>, List<double>> l) {
			_mapDataChangedListener = l;
		}
		
		protected List<IfitLatLng> _latLngs = new List<IfitLatLng>();
		protected List<double> _elevations = new List<double>();
		
		//used to set the hidden latLng points of EditableMapView
		public void MapDataReceived(List<IfitLatLng> latLngs, List<double> elevations) {
			// The incoming lists are stored by reference, so later changes by the caller show
			// through GetLatLngs and GetElevations.
			_latLngs = latLngs;
			_elevations = elevations;
			
			if(_mapDataChangedListener != null) {
				_mapDataChangedListener(latLngs, elevations);
			}
			
			// Every one-shot callback queued by GetMapData(callback) sees this same data, then the
			// queue is emptied so none of them runs twice.
			foreach(Action<List<IfitLatLng>, List<double>> cb in _getMapDataCallbacks) {
				cb(latLngs, elevations);
			}
			_getMapDataCallbacks.Clear();
		}
		
		private List<Action<List<IfitLatLng>, List<double>>> _getMapDataCallbacks = new List<Action<List<IfitLatLng>, List<double>>>();
		/// <summary>
		/// The callback is queued before the request, so a reply delivered through MapDataReceived
		/// finds it; two calls made before a reply both receive that one reply.
		/// </summary>
		public void GetMapData(Action<List<IfitLatLng>, List<double>> callback) {
			_getMapDataCallbacks.Add(callback);
			GetMapData();
		}
		
		// GETTERS
		public List<MapPoint> GetMapPoints() {
			return _mapPoints;
		}
		public List<IfitLatLng> GetLatLngs() {
			return _latLngs;
		}
		public List<double> GetElevations() {
			return _elevations;
		}
		
		// ABSRACT METHODS
		public abstract void ZoomIn();
		public abstract void ZoomOut();
		
		public abstract void SetIsEditable(bool isEditable);
		public abstract bool GetIsEditable();
		
		public abstract void ShowMapView();
		public abstract void ShowSatelliteView();
		
		public abstract void SetRouteColor(string color);
		public abstract void SetRouteOpacity(double opacity);
		public abstract void SetRouteLineWeight(double weight);
		
		public abstract void SetPolyMarkerImage(string img);
		public abstract void SetSnapToRoad(bool snap);
		public abstract void SetRouteMarginTop(double top);
		public abstract void SetRouteMarginRight(double right);
		public abstract void SetRouteMarginBottom(double bottom);
		public abstract void SetRouteMarginLeft(double left);
		
		public abstract void SetMapCenter(double lat, double lng);
		public abstract void UpdateMapCenter();
		
		public abstract string AddMarker(double lat, double lng, bool snapToRoad);
		public abstract string AddFreeMarker(double lat, double lng);
		public abstract string AddFreeMarker(double lat, double lng, Bitmap image);
		public abstract void MoveMarker(string markerId, double lat, double lng);
		
		public abstract void DrawPath(List<MapPoint> points);
		public abstract void RemoveLastRoutePoint();
		public abstract void ResetRoute();
		public abstract void CloseRouteLoop(); 
		
		public abstract void SetMapZoom(double zoom);
	}
}
