// Stand-in for Android.Bluetooth.BluetoothManager (Mono.Android): the Bluetooth system service; it reports whether a
// device's GATT link is up.
using Android.Content;
using Android.Runtime;

namespace Android.Bluetooth
{
    [Register("android/bluetooth/BluetoothManager", DoNotGenerateAcw = true)]
    public sealed class BluetoothManager : Java.Lang.Object
    {
        static readonly BluetoothManager instance = new BluetoothManager();

        /// <summary>Makes Context.GetSystemService(Context.BluetoothService) answer with the manager.</summary>
        internal static void Register()
        {
            lock (Context.SystemServices)
            {
                Context.SystemServices[Context.BluetoothService] = context => instance;
            }
        }

        public BluetoothAdapter Adapter => BluetoothAdapter.DefaultAdapter;

        public ProfileState GetConnectionState(BluetoothDevice device, ProfileType profile) => device.ConnectionState;
    }
}
