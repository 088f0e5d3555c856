/*
 * One leg of a route drawn on a Google map. It draws a polyline from the previous leg's last point
 * through this leg's points, a circle marker at the leg's current point, and a draggable marker on
 * the first leg only. The constructor also measures Distance and requests elevations; the answer
 * fills Elevation and ElevationPoints, then calls UpdateElevationGraph. The Update and Move
 * methods redraw or reposition these objects, and RemoveMapSegment takes them off the map.
 */
namespace Standalone
{
    using System;
    using System.Collections.Generic;
    using Android.Content;
    using Android.Gms.Maps;
    using Android.Gms.Maps.Model;
    using Android.Graphics;

    public class MapSegment
    {
        private Marker _marker;
        private Marker _endMarker;
        private Context _context;
        private Polyline _polyline;
        private GoogleMap _map;
        private MarkerOptions _markerOptions;
        private MarkerOptions _circleMarkerOptions;
        private GoogleMapsProvider _provider;
        private PolylineOptions _polylineOptions;
        /// <summary>
        /// Holds the caller's list itself, so UpdateSegment's in-place clear and adds change the
        /// caller's list too.
        /// </summary>
        private List<LatLng> _polyPoints;
        private bool _isFirstPoint;
        private IMapSegmentCallbacks _callbacks;
        /// <summary>
        /// End of the previous leg; used as the polyline start, and by GetRoute when this leg has
        /// one point.
        /// </summary>
        private LatLng _lastSegLastPoint;

        public double Distance { get; set; }
        public double Elevation { get; set; }
        public LatLng Position { get; set; }
        public List<Tuple<float, float>> ElevationPoints { get; set; }

        public MapSegment (LatLng currentPoint, List<LatLng> polyPoints, GoogleMap map, Context context,
            IMapSegmentCallbacks callbacks, LatLng lastSegLastPoint = null, bool isFirstPoint = false)
        {
            _callbacks = callbacks;
            Position = currentPoint;
            _polyPoints = polyPoints;
            this._map = map;
            this._context = context;
            this._isFirstPoint = isFirstPoint;

            // Must run after _context is set, since it reads a color from its resources. It must
            // also come before points are added, since it creates _polylineOptions.
            this.ResetPolylineOptions();
            this._markerOptions = new MarkerOptions ().SetIcon (BitmapDescriptorFactory.FromResource (Resource.Drawable.standalone_map_marker));
            this._circleMarkerOptions = new MarkerOptions ().SetIcon (BitmapDescriptorFactory.FromResource (Resource.Drawable.circle)).Anchor(0.5f, 0.5f);
            this._provider = new GoogleMapsProvider ();

            if (lastSegLastPoint != null)
            {
                _lastSegLastPoint = lastSegLastPoint;
                // Starting the line at the previous leg's end joins the two legs on the map.
                this._polylineOptions.Add (lastSegLastPoint);
            }

            foreach (var point in polyPoints) 
            {
                this._polylineOptions.Add (point);
            }

            if (isFirstPoint)
            {
                SetMarker(currentPoint, true);
            }
            SetMarkerCircle(currentPoint, true);
            SetPolyline (this._polylineOptions);
            // Distance is measured only from the current point to the previous leg's end, not
            // along each polyline point.
            SetDistance (currentPoint, lastSegLastPoint);
            SetElevations (_polyPoints);
        }

        private void SetMarker(LatLng pos, bool vis = true) {
            Marker marker;
            marker = _map.AddMarker(_markerOptions.Visible(vis).SetPosition (pos).Draggable (true));
            this._marker = marker;
        }

        private void SetMarkerCircle(LatLng pos, bool vis = true) {
            Marker marker;
            marker = _map.AddMarker(_circleMarkerOptions.Visible(vis).SetPosition (pos).Draggable (false));
            this._endMarker = marker;
        }

        private void SetPolyline(PolylineOptions options){
            _polyline = 
              this._map.AddPolyline (options);
        }  

        private void SetDistance(LatLng point1, LatLng point2){
            Distance = StandaloneMapHelper.CalculateMetersBetween (point1, point2);
        }


        private void SetElevations(List<LatLng> points){

            var strList = new List<string> ();
            foreach (var p in points) {
                strList.Add (StandaloneMapHelper.ConvertLatLngToString(p));
            }

            // The request is asynchronous; Elevation and ElevationPoints are filled only when the
            // answer arrives.
            _provider.GetElevationInfo (StandaloneMapHelper.ConvertElevToString(strList), 
                (GoogleElevationsResponse response) => 
                {
                    // Reset first, so a missing or empty answer leaves an empty list rather than
                    // the previous one, and the graph callback is not called.
                    ElevationPoints = new List<Tuple<float, float>>();
                    if (response == null || response.results == null || response.results.Count < 1)
                    {
                        return;
                    }
                    this.Elevation = response.results [0].elevation;
                    // Filled aside and shown whole: another leg's answer may read every leg's
                    // points on its own thread meanwhile.
                    var elevationPoints = new List<Tuple<float, float>> ();
                    for (var i = 0; i < response.results.Count; ++i)
                    {
                        float distFromPrev = 0;
                        if (i > 0)
                        {
                            // Distances come from _polyPoints as it stands when the answer
                            // arrives, and results are matched to points by index. For two points
                            // 100 apart by CalculateMetersBetween, at elevations 10 and 12, the
                            // list is (0, 10), (100, 12).
                            distFromPrev = (float)StandaloneMapHelper.CalculateMetersBetween(_polyPoints[i - 1], _polyPoints[i]);
                        }
                        elevationPoints.Add(new Tuple<float, float>(distFromPrev, (float)response.results[i].elevation));
                    }
                    ElevationPoints = elevationPoints;

                    _callbacks.UpdateElevationGraph();
                });
        }

        public List<double[]> GetRoute(){
            var array = new List<double[]> ();
            // With a single point, the previous leg's end is added first so the route still has
            // two ends. For points [B] after A, the result is [A], [B], each as longitude then
            // latitude.
            if (this._polyPoints.Count == 1) {
                array.Add (new double[] { this._lastSegLastPoint.Longitude, this._lastSegLastPoint.Latitude });
            }
            foreach (var point in this._polyPoints) {
                array.Add (new double[] { point.Longitude, point.Latitude });
            }
            return array;
        }

        public Marker GetMarker(){
            return this._marker;
        }

        public Marker GetEndMarker(){
            return this._endMarker;
        }

        /// <summary>
        /// Adopts a dragged marker as this leg's marker; on the first leg the circle marker follows
        /// it.
        /// </summary>
        public void MoveMarker (Marker marker)
        {
            this._marker = marker;
            this.Position = marker.Position;

            if (_isFirstPoint)
            {
                this._endMarker.Position = this.Position;
            }
        }

        /// <summary>
        /// Replaces this leg's points with just the two marker positions and makes the second
        /// marker this leg's marker; Distance and elevations are not recomputed.
        /// </summary>
        public void UpdateSegment (Marker marker, Marker marker2)
        {

            this._polyline.Remove ();
            this._polyPoints.Clear ();

            this._polyPoints.Add (marker.Position);
            this._polyPoints.Add (marker2.Position);
            this._marker = marker2;
            this.Position = this._marker.Position;
            // A fresh options object keeps old points from being drawn again.
            this.ResetPolylineOptions ();

            foreach (var point in this._polyPoints) {
                this._polylineOptions.Add (point);
            }

            this._polyline = this._map.AddPolyline(_polylineOptions);
        }

        /// <summary>
        /// Keeps the new list by reference and redraws; the old polyline is removed first so only
        /// one line shows for the leg.
        /// </summary>
        public void UpdatePolyline (List<LatLng> polyPoints)
        {
            this._polyline.Remove ();
            this._polyPoints = polyPoints;
            this.ResetPolylineOptions ();

            foreach (var point in polyPoints) {
                this._polylineOptions.Add (point);
            }

            this.SetPolyline (this._polylineOptions);
        }

        /// <summary>
        /// Needs _marker, which is set only on the first leg or after MoveMarker or UpdateSegment.
        /// </summary>
        public void UpdateMarkerPosition(LatLng pos)
        {
            this._marker.Position = pos;
            this.Position = pos;

            if (_isFirstPoint)
            {
                this._endMarker.Position = this.Position;
            }
        }

        public void RemoveMapSegment()
        {
            // The start marker exists only on some legs, so each removal is null-checked.
            this._marker?.Remove();
            this._polyline?.Remove();
            this._endMarker?.Remove();
        }

        private void ResetPolylineOptions ()
        {
            this._polylineOptions = new PolylineOptions ().InvokeWidth (8).InvokeColor ((int)this._context.Resources.GetColor (Resource.Color.theme_orange_hard));

        }
    }
}
