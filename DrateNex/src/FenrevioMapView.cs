/*
 * Layout wrapper that inflates a layout holding the real map view and forwards each map call to
 * it, so callers never handle the inner AbsFenrevioMapView directly. The only method with logic of
 * its own is SetRoute. It turns a list of IfitLatLng into MapPoint objects, can give the first and
 * last points image markers, and then draws them. Init runs in every constructor before any other
 * method, because every forwarding call dereferences the inner view.
 */
using System;
using System.Collections.Generic;

using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;

using Java.Interop;

namespace DrateNex {

	/// <summary>
	/// A wrapper that passes each call to an inner AbsFenrevioMapView.
	/// </summary>
	public class FenrevioMapView : RelativeLayout {

		/// <summary>
		/// Found by id after inflation; if the layout has no view with that id, this stays null and
		/// every forwarding call throws.
		/// </summary>
		private AbsFenrevioMapView _mapView;

		public FenrevioMapView(Context context) : base(context) { Init(context);  }
		public FenrevioMapView(Context context, IAttributeSet attrs) : base(context, attrs) { Init(context, attrs); }
		public FenrevioMapView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { Init(context, attrs); }

		/// <summary>
		/// The attribute set is not used; both overloads end in the same inflation.
		/// </summary>
		void Init(Context context, IAttributeSet attrs) {
			Init(context);
		}
		
		void Init(Context context) {
			// Inflating with this as the root attaches the layout's views as children, which is
			// why FindViewById on this finds the inner map.
			View.Inflate(context, Resource.Layout.ifit_gms_map_view, this);
			// The inflated layout holds the inner map (a JsMap) that every call is passed to.
			_mapView = FindViewById<AbsFenrevioMapView>(Resource.Id.js_map_view);
		}

		public void ZoomIn() {
			_mapView.ZoomIn();
		}

		public void ZoomOut() {
			_mapView.ZoomOut();
		}

		/// <summary>
		/// Draws the points as given, with no null filtering or end markers, unlike SetRoute.
		/// </summary>
		public void SetPoints(List<MapPoint> points) {
			_mapView.DrawPath(points);
		}

		public void SetRoute(List<IfitLatLng> route, bool showMarkersOnEndPoints) {
			List<MapPoint> points = new List<MapPoint>();
			// A null route and null entries are skipped, so a null route draws an empty path.
			if(route != null) {
				foreach(IfitLatLng ll in route) {
					if(ll != null) {
						points.Add(new MapPoint(ll.Latitude, ll.Longitude));
					}
				}
			}
			
			// With exactly one point, index 0 and the last index are the same object, so the red
			// marker fields written second replace the green ones.
			if (showMarkersOnEndPoints && points.Count >= 1) {
				// Each endpoint bitmap is encoded as a Base64 PNG together with its pixel width
				// and height, so the map side gets the image and its size together.
				Bitmap icnGreenPt = BitmapFactory.DecodeResource(Context.Resources, Resource.Drawable.ic_icn_drawmap_point);

				points[0].Base64Image = JsMap.ConvertBitmapToBase64PNG(icnGreenPt);
				points[0].ImageWidth = icnGreenPt.Width;
				points[0].ImageHeight = icnGreenPt.Height;
				// Polyline sets ShowMarker true and FreeMarker false on the point, through
				// MapPoint.SetMarkerType.
				points[0].SetMarkerType(MapPoint.MarkerType.Polyline);

				Bitmap icnRedPt = BitmapFactory.DecodeResource(Context.Resources, Resource.Drawable.ic_map_marker);

				points[points.Count - 1].Base64Image = JsMap.ConvertBitmapToBase64PNG(icnRedPt);
				points[points.Count - 1].ImageWidth = icnRedPt.Width;
				points[points.Count - 1].ImageHeight = icnRedPt.Height;
				points[points.Count - 1].SetMarkerType(MapPoint.MarkerType.Polyline);
			}

			_mapView.DrawPath(points);
		}

		public void SetIsEditable(bool isEditable) {
			_mapView.SetIsEditable(isEditable);
		}

		public bool GetIsEditable() {
			return _mapView.GetIsEditable();
		}

		public void ShowMapView() {
			_mapView.ShowMapView();
		}

		public void ShowSatelliteView() {
			_mapView.ShowSatelliteView();
		}

		public string AddFreeMarker(double lat, double lng) {
			return _mapView.AddFreeMarker(lat, lng);
		}

		public string AddFreeMarker(double lat, double lng, Bitmap image) {
			return _mapView.AddFreeMarker(lat, lng, image);
		}

		public string AddMarker(double lat, double lng, bool snapToRoad) {
			return _mapView.AddMarker(lat, lng, snapToRoad);
		}

		public void MoveMarker(string markerId, double lat, double lng) {
			_mapView.MoveMarker(markerId, lat, lng);
		}

		//used when creating watch path
		public void SetOnMapLoadedListener(Action l) {
			_mapView.SetOnMapLoadListener(l);
		}

		public void SetOnMapDataChangedListener(Action<List<IfitLatLng>, List<double>> l) {
			_mapView.SetOnMapDataChangedListener(l);
		}

		/// <summary>
		/// The callback is queued on the inner view and runs once, on the next map data that view
		/// receives.
		/// </summary>
		public void GetMapData(Action<List<IfitLatLng>, List<double>> dataReceivedCallback) {
			_mapView.GetMapData(dataReceivedCallback);
		}

		public List<IfitLatLng> GetLatLngs() {
			return _mapView.GetLatLngs();
		}

		public List<double> GetElevations() {
			return _mapView.GetElevations();
		}

		public void RemoveLastRoutePoint() {
			_mapView.RemoveLastRoutePoint();
		}

		public void ResetRoute() {
			_mapView.ResetRoute();
		}

		public void CloseRouteLoop() {
			_mapView.CloseRouteLoop();
		}
		
		public void SetSnapToRoad(bool snap) {
			_mapView.SetSnapToRoad(snap);
		}

		public void SetMapCenter(double lat, double lng) {
			_mapView.SetMapCenter(lat, lng);
		}

		public void SetRouteMarginTop(double top) {
			_mapView.SetRouteMarginTop(top);
		}
		
		public void SetRouteMarginRight(double right) {
			_mapView.SetRouteMarginRight(right);
		}
		
		public void SetRouteMarginBottom(double bottom) {
			_mapView.SetRouteMarginBottom(bottom);
		}
		
		public void SetRouteMarginLeft(double left) {
			_mapView.SetRouteMarginLeft(left);
		}
		
		public void SetMapZoom(double zoom) {
			_mapView.SetMapZoom(zoom);
		}
	}
}
