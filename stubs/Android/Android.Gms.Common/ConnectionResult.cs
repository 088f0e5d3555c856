// Stands in for Android.Gms.Common.ConnectionResult (Google Play services): why a client failed to connect. This
// device has no Play services, so the only failure is ServiceMissing, which has no resolution.
using Android.App;

namespace Android.Gms.Common
{
    public class ConnectionResult : Java.Lang.Object
    {
        public const int Success = 0;
        public const int ServiceMissing = 1;

        public ConnectionResult(int errorCode) : this(errorCode, null) { }
        public ConnectionResult(int errorCode, PendingIntent resolution)
        {
            ErrorCode = errorCode;
            Resolution = resolution;
        }

        public int ErrorCode { get; }
        public PendingIntent Resolution { get; }
        public bool HasResolution => Resolution != null;
    }
}
