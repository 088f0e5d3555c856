// Stands in for Android.Net.ConnectivityManager (Mono.Android): the device's network. The device is on a (Wi-Fi)
// network unless DEVICE_OFFLINE is set to 1.
namespace Android.Net
{
    public class ConnectivityManager : Java.Lang.Object
    {
        public const string ConnectivityAction = "android.net.conn.CONNECTIVITY_CHANGE";

        internal static readonly ConnectivityManager Instance = new ConnectivityManager();

        ConnectivityManager() { }

        public NetworkInfo ActiveNetworkInfo =>
            System.Environment.GetEnvironmentVariable("DEVICE_OFFLINE") == "1" ? null : new NetworkInfo(true);
    }
}
