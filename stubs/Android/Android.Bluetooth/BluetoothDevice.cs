// Stand-in for Android.Bluetooth.BluetoothDevice (Mono.Android): a remote device, here a SimulatedPeripheral;
// ConnectGatt opens a GATT link to it.
using Android.Content;
using Android.Runtime;

namespace Android.Bluetooth
{
    [Register("android/bluetooth/BluetoothDevice", DoNotGenerateAcw = true)]
    public sealed class BluetoothDevice : Java.Lang.Object, Android.OS.IParcelable
    {
        static BluetoothDevice()
        {
            BluetoothManager.Register();
        }

        internal BluetoothDevice(string address, SimulatedPeripheral peripheral)
        {
            Address = address;
            Peripheral = peripheral;
        }

        public const string ActionFound = "android.bluetooth.device.action.FOUND";
        public const string ExtraDevice = "android.bluetooth.device.extra.DEVICE";

        public string Address { get; }

        public string Name => Peripheral?.Name;

        /// <summary>The simulated device behind this one.</summary>
        public SimulatedPeripheral Peripheral { get; }

        internal ProfileState ConnectionState { get; set; } = ProfileState.Disconnected;

        /// <summary>
        /// Opens a link; the callback then hears OnConnectionStateChange: Connected, or Disconnected with a failure
        /// status when the device is not in range.
        /// </summary>
        public BluetoothGatt ConnectGatt(Context context, bool autoConnect, BluetoothGattCallback callback)
        {
            var gatt = new BluetoothGatt(this, callback);
            gatt.Open();
            return gatt;
        }

        public override string ToString() => Address;
    }
}
