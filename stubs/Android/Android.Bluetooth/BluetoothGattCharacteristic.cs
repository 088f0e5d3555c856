// Stand-in for Android.Bluetooth.BluetoothGattCharacteristic (Mono.Android): a characteristic of a service; it keeps
// its value, write type and descriptors.
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Java.Util;

namespace Android.Bluetooth
{
    [Register("android/bluetooth/BluetoothGattCharacteristic", DoNotGenerateAcw = true)]
    public class BluetoothGattCharacteristic : Java.Lang.Object
    {
        readonly List<BluetoothGattDescriptor> descriptors = new List<BluetoothGattDescriptor>();
        byte[] value;

        public BluetoothGattCharacteristic(UUID uuid) { Uuid = uuid; }

        public UUID Uuid { get; }
        public BluetoothGattService Service { get; internal set; }
        public GattWriteType WriteType { get; set; } = GattWriteType.Default;
        public IList<BluetoothGattDescriptor> Descriptors => descriptors;

        public byte[] GetValue() => value;

        public bool SetValue(byte[] value)
        {
            this.value = value;
            return true;
        }

        public bool AddDescriptor(BluetoothGattDescriptor descriptor)
        {
            descriptor.Characteristic = this;
            descriptors.Add(descriptor);
            return true;
        }

        public BluetoothGattDescriptor GetDescriptor(UUID uuid) => descriptors.FirstOrDefault(d => d.Uuid.Equals(uuid));
    }
}
