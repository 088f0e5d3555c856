// Stands in for Android.Gms.Maps.Model.MarkerOptions (Google Play services maps): the settings of a marker to add.
namespace Android.Gms.Maps.Model
{
    /// <summary>
    /// The anchor is stored here, but the Marker made from these options does not keep it, while
    /// the library places the marker by it.
    /// </summary>
    public sealed class MarkerOptions : Java.Lang.Object
    {
        public LatLng Position { get; private set; }
        public BitmapDescriptor Icon { get; private set; }
        public float AnchorU { get; private set; } = 0.5f;
        public float AnchorV { get; private set; } = 1f;
        public bool IsDraggable { get; private set; }
        public bool IsVisible { get; private set; } = true;
        public string Title { get; private set; }

        public MarkerOptions SetPosition(LatLng position) { Position = position; return this; }
        public MarkerOptions SetIcon(BitmapDescriptor icon) { Icon = icon; return this; }
        public MarkerOptions SetTitle(string title) { Title = title; return this; }
        public MarkerOptions Anchor(float u, float v) { AnchorU = u; AnchorV = v; return this; }
        public MarkerOptions Draggable(bool draggable) { IsDraggable = draggable; return this; }
        public MarkerOptions Visible(bool visible) { IsVisible = visible; return this; }
    }
}
