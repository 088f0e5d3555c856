// Stands in for Android.Gms.Common.Apis.IGoogleApiClientConnectionCallbacks (Google Play services).
using Android.OS;

namespace Android.Gms.Common.Apis
{
    public interface IGoogleApiClientConnectionCallbacks : Android.Runtime.IJavaObject
    {
        void OnConnected(Bundle connectionHint);
        void OnConnectionSuspended(int cause);
    }
}
