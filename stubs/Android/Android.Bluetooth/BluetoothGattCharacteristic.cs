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

        /// <summary>
        /// The platform constructor also takes properties and permissions; here Properties is set
        /// afterwards and no permissions are kept.
        /// </summary>
        public BluetoothGattCharacteristic(UUID uuid) { Uuid = uuid; }

        public UUID Uuid { get; }
        public BluetoothGattService Service { get; internal set; }
        /// <summary>
        /// Always starts as Default; the platform picks NoResponse when the properties include
        /// WriteNoResponse.
        /// </summary>
        public GattWriteType WriteType { get; set; } = GattWriteType.Default;
        public IList<BluetoothGattDescriptor> Descriptors => descriptors;

        public GattProperty Properties { get; set; }

        public byte[] GetValue() => value;

        /// <summary>The little-endian integer of the format at offset in the value, or null when the value is too short.</summary>
        public Java.Lang.Integer GetIntValue(GattFormat formatType, int offset)
        {
            int size = (int)formatType & 0xF;
            if (value == null || offset + size > value.Length) return null;
            long v = 0;
            for (int i = size - 1; i >= 0; i--) v = (v << 8) | value[offset + i];
            bool signed = formatType == GattFormat.Sint8 || formatType == GattFormat.Sint16 || formatType == GattFormat.Sint32;
            if (signed && size < 4 && (v & (1L << (size * 8 - 1))) != 0) v -= 1L << (size * 8);
            return new Java.Lang.Integer((int)v);
        }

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
