// Stands in for Android.Gms.Maps.IOnMapReadyCallback (Google Play services maps).
using Android.Runtime;

namespace Android.Gms.Maps
{
    public interface IOnMapReadyCallback : IJavaObject
    {
        void OnMapReady(GoogleMap googleMap);
    }
}
