// Stand-in for Android.Bluetooth.BluetoothGattDescriptor (Mono.Android): a descriptor of a characteristic; it keeps its value.
using System.Collections.Generic;
using Android.Runtime;
using Java.Util;

namespace Android.Bluetooth
{
    [Register("android/bluetooth/BluetoothGattDescriptor", DoNotGenerateAcw = true)]
    public class BluetoothGattDescriptor : Java.Lang.Object
    {
        public static IList<byte> EnableNotificationValue => new byte[] { 0x01, 0x00 };
        public static IList<byte> DisableNotificationValue => new byte[] { 0x00, 0x00 };

        byte[] value;

        /// <summary>
        /// The platform constructor also takes permissions; this one takes only the UUID.
        /// </summary>
        public BluetoothGattDescriptor(UUID uuid) { Uuid = uuid; }

        public UUID Uuid { get; }
        public BluetoothGattCharacteristic Characteristic { get; internal set; }

        public byte[] GetValue() => value;

        public bool SetValue(byte[] value)
        {
            this.value = value;
            return true;
        }
    }
}
