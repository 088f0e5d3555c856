// Stands in for Android.Gms.Maps.Model.BitmapDescriptorFactory (Google Play services maps).
namespace Android.Gms.Maps.Model
{
    public static class BitmapDescriptorFactory
    {
        public static BitmapDescriptor FromResource(int resourceId) => new BitmapDescriptor(resourceId);
    }
}
