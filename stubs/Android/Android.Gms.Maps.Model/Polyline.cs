// Stands in for Android.Gms.Maps.Model.Polyline (Google Play services maps): a line on a GoogleMap.
using System.Collections.Generic;

namespace Android.Gms.Maps.Model
{
    public sealed class Polyline : Java.Lang.Object
    {
        readonly GoogleMap _map;

        internal Polyline(GoogleMap map, string id, PolylineOptions options)
        {
            _map = map;
            Id = id;
            Points = new List<LatLng>(options.PointList);
            Width = options.Width;
            Color = options.Color;
        }

        public string Id { get; }
        public IList<LatLng> Points { get; set; }
        public float Width { get; set; }
        public int Color { get; set; }
        public bool Visible { get; set; } = true;

        public void Remove() { _map.RemovePolyline(this); }
    }
}
