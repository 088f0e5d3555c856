// Stands in for Android.Gms.Maps.Model.BitmapDescriptor (Google Play services maps): names a marker image.
namespace Android.Gms.Maps.Model
{
    public sealed class BitmapDescriptor : Java.Lang.Object
    {
        internal BitmapDescriptor(int resourceId) { ResourceId = resourceId; }

        public int ResourceId { get; }
    }
}
