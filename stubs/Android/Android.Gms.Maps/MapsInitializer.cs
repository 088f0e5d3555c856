// Stands in for Android.Gms.Maps.MapsInitializer (Google Play services maps): nothing to set up here.
using Android.Content;

namespace Android.Gms.Maps
{
    public static class MapsInitializer
    {
        public static int Initialize(Context context) => 0;
    }
}
