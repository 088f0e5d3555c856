// Stands in for Android.Gms.Maps.GoogleMap (Google Play services maps): keeps its markers, polylines, map type and
// camera. Nothing is drawn; a camera move tells the camera listener.
using System.Collections.Generic;
using Android.Gms.Maps.Model;
using Android.Runtime;

namespace Android.Gms.Maps
{
    /// <summary>
    /// Camera moves take effect at once and reach the camera listener within the same call, and
    /// AnimateCamera does not animate as the library does.
    /// </summary>
    public sealed class GoogleMap : Java.Lang.Object
    {
        public const int MapTypeNormal = 1;
        public const int MapTypeSatellite = 2;
        public const int MapTypeHybrid = 4;

        public interface IOnMapLoadedCallback : IJavaObject { void OnMapLoaded(); }
        public interface IOnMarkerClickListener : IJavaObject { bool OnMarkerClick(Marker marker); }
        public interface IOnMapClickListener : IJavaObject { void OnMapClick(LatLng point); }
        public interface IOnCameraChangeListener : IJavaObject { void OnCameraChange(CameraPosition position); }
        public interface IOnMarkerDragListener : IJavaObject
        {
            void OnMarkerDrag(Marker marker);
            void OnMarkerDragEnd(Marker marker);
            void OnMarkerDragStart(Marker marker);
        }

        /// <summary>The view each map fragment shows its map in (read by the device to show and tap the map).</summary>
        internal static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Android.Views.View, GoogleMap> Shown =
            new System.Runtime.CompilerServices.ConditionalWeakTable<Android.Views.View, GoogleMap>();

        readonly List<Marker> _markers = new List<Marker>();
        readonly List<Polyline> _polylines = new List<Polyline>();
        int _nextId;
        IOnCameraChangeListener _cameraListener;

        internal GoogleMap(GoogleMapOptions options)
        {
            UiSettings = new UiSettings(options);
            MapType = options.MapType;
            CameraPosition = new CameraPosition(new LatLng(0, 0), 2, 0, 0);
        }

        public int MapType { get; set; }
        public UiSettings UiSettings { get; }
        public CameraPosition CameraPosition { get; private set; }
        public IList<Marker> Markers => _markers.AsReadOnly();
        public IList<Polyline> Polylines => _polylines.AsReadOnly();
        internal IOnMarkerClickListener MarkerClickListener { get; private set; }
        internal IOnMapClickListener MapClickListener { get; private set; }
        internal IOnMarkerDragListener MarkerDragListener { get; private set; }

        public Marker AddMarker(MarkerOptions options)
        {
            var marker = new Marker(this, "m" + _nextId++, options);
            _markers.Add(marker);
            return marker;
        }

        public Polyline AddPolyline(PolylineOptions options)
        {
            var line = new Polyline(this, "pl" + _nextId++, options);
            _polylines.Add(line);
            return line;
        }

        public void Clear()
        {
            _markers.Clear();
            _polylines.Clear();
        }

        internal void RemoveMarker(Marker marker) { _markers.Remove(marker); }
        internal void RemovePolyline(Polyline line) { _polylines.Remove(line); }

        public void MoveCamera(CameraUpdate update)
        {
            CameraPosition = update.Apply(CameraPosition);
            _cameraListener?.OnCameraChange(CameraPosition);
        }

        public void AnimateCamera(CameraUpdate update) { MoveCamera(update); }

        public void SetOnMapLoadedCallback(IOnMapLoadedCallback callback)
        {
            // The callback is posted to the main looper straight away rather than after the map
            // first renders as in the library, and a null callback is ignored.
            if (callback != null) new Android.OS.Handler(Android.OS.Looper.MainLooper).Post(callback.OnMapLoaded);
        }

        public void SetOnCameraChangeListener(IOnCameraChangeListener listener) { _cameraListener = listener; }
        public void SetOnMarkerClickListener(IOnMarkerClickListener listener) { MarkerClickListener = listener; }
        public void SetOnMapClickListener(IOnMapClickListener listener) { MapClickListener = listener; }
        public void SetOnMarkerDragListener(IOnMarkerDragListener listener) { MarkerDragListener = listener; }
    }
}
