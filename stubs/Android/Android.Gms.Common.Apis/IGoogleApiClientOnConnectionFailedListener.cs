// Stands in for Android.Gms.Common.Apis.IGoogleApiClientOnConnectionFailedListener (Google Play services).
using Android.Gms.Common;
namespace Android.Gms.Common.Apis
{
    public interface IGoogleApiClientOnConnectionFailedListener : Android.Runtime.IJavaObject
    {
        void OnConnectionFailed(ConnectionResult result);
    }
}
