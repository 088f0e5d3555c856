// Stands in for Android.Gms.Common.Apis.IGoogleApiClient (Google Play services): a connection to Play services.
namespace Android.Gms.Common.Apis
{
    public interface IGoogleApiClient : Android.Runtime.IJavaObject
    {
        bool IsConnected { get; }
        bool IsConnecting { get; }
        void Connect();
        void Disconnect();
        void ClearDefaultAccountAndReconnect();
    }
}
