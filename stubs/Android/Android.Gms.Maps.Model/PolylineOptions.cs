// Stands in for Android.Gms.Maps.Model.PolylineOptions (Google Play services maps): the points, width and colour
// of a line to add.
using System.Collections.Generic;

namespace Android.Gms.Maps.Model
{
    public sealed class PolylineOptions : Java.Lang.Object
    {
        internal readonly List<LatLng> PointList = new List<LatLng>();

        public float Width { get; private set; } = 10;
        public int Color { get; private set; } = unchecked((int)0xff000000);

        public PolylineOptions Add(LatLng point) { PointList.Add(point); return this; }
        public PolylineOptions Add(params LatLng[] points) { PointList.AddRange(points); return this; }
        public PolylineOptions InvokeWidth(float width) { Width = width; return this; }
        public PolylineOptions InvokeColor(int color) { Color = color; return this; }
    }
}
