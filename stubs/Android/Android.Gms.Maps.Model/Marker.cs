// Stands in for Android.Gms.Maps.Model.Marker (Google Play services maps): a marker on a GoogleMap; it keeps its
// position, icon and visibility, and Remove takes it off its map.
namespace Android.Gms.Maps.Model
{
    public sealed class Marker : Java.Lang.Object
    {
        readonly GoogleMap _map;

        internal Marker(GoogleMap map, string id, MarkerOptions options)
        {
            _map = map;
            Id = id;
            Position = options.Position;
            Icon = options.Icon;
            Title = options.Title;
            Draggable = options.IsDraggable;
            Visible = options.IsVisible;
        }

        public string Id { get; }
        public LatLng Position { get; set; }
        public BitmapDescriptor Icon { get; private set; }
        public string Title { get; set; }
        public bool Draggable { get; set; }
        public bool Visible { get; set; }

        public void SetIcon(BitmapDescriptor icon) { Icon = icon; }
        public void Remove() { _map.RemoveMarker(this); }

        public override bool Equals(object obj) => obj is Marker other && other.Id == Id;
        public override int GetHashCode() => Id.GetHashCode();
    }
}
