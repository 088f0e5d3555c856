// Stand-in for Android.Bluetooth.BluetoothGattService (Mono.Android): a service offered by a remote device.
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Java.Util;

namespace Android.Bluetooth
{
    [Register("android/bluetooth/BluetoothGattService", DoNotGenerateAcw = true)]
    public class BluetoothGattService : Java.Lang.Object
    {
        readonly List<BluetoothGattCharacteristic> characteristics = new List<BluetoothGattCharacteristic>();

        /// <summary>
        /// The platform constructor also takes a service type, primary or secondary; this one takes
        /// only the UUID.
        /// </summary>
        public BluetoothGattService(UUID uuid) { Uuid = uuid; }

        public UUID Uuid { get; }
        public IList<BluetoothGattCharacteristic> Characteristics => characteristics;

        public bool AddCharacteristic(BluetoothGattCharacteristic characteristic)
        {
            characteristic.Service = this;
            characteristics.Add(characteristic);
            return true;
        }

        public BluetoothGattCharacteristic GetCharacteristic(UUID uuid) => characteristics.FirstOrDefault(c => c.Uuid.Equals(uuid));
    }
}
