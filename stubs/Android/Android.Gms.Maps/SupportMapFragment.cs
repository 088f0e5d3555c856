// Stands in for Android.Gms.Maps.SupportMapFragment (Google Play services maps): a support fragment holding a
// GoogleMap; GetMapAsync hands the map over once the fragment's view exists.
using System.Collections.Generic;
using Android.OS;
using Android.Views;

namespace Android.Gms.Maps
{
    /// <summary>
    /// The fragment's view is an empty FrameLayout that draws no map, unlike the library's, and the
    /// map is linked to it only through GoogleMap.Shown.
    /// </summary>
    public class SupportMapFragment : Android.Support.V4.App.Fragment
    {
        GoogleMapOptions _options = new GoogleMapOptions();
        GoogleMap _map;
        readonly List<IOnMapReadyCallback> _pending = new List<IOnMapReadyCallback>();

        public static SupportMapFragment NewInstance() => new SupportMapFragment();
        public static SupportMapFragment NewInstance(GoogleMapOptions options) => new SupportMapFragment { _options = options ?? new GoogleMapOptions() };

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return new Android.Widget.FrameLayout(Activity);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            if (_map == null) _map = new GoogleMap(_options);
            GoogleMap.Shown.Remove(view);
            GoogleMap.Shown.Add(view, _map);
            var pending = new List<IOnMapReadyCallback>(_pending);
            _pending.Clear();
            foreach (var callback in pending) callback.OnMapReady(_map);
        }

        public void GetMapAsync(IOnMapReadyCallback callback)
        {
            if (_map != null) callback.OnMapReady(_map);
            else _pending.Add(callback);
        }
    }
}
