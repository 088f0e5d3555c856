// Not a platform type: the remote end of the Bluetooth stand-in. A simulated device (a console, a band, a shoe)
// derives from it, says how it advertises, which GATT services it offers and how it answers reads and writes, and
// talks back through BluetoothGatt.Notify and BluetoothGatt.DropLink. Put its Device into
// BluetoothAdapter.SimulatedDevices to bring it into radio range.
using System.Collections.Generic;

namespace Android.Bluetooth
{
    public abstract class SimulatedPeripheral
    {
        protected SimulatedPeripheral(string address)
        {
            Device = new BluetoothDevice(address, this);
        }

        public BluetoothDevice Device { get; }

        public abstract string Name { get; }

        /// <summary>The advertisement record as a scan reports it: [length][AD type][data]... .</summary>
        public abstract byte[] ScanRecord { get; }

        public virtual int Rssi => -60;

        /// <summary>False while the device is out of range or not advertising: scans miss it and links to it fail.</summary>
        public virtual bool Advertising => true;

        /// <summary>The services a new link discovers.</summary>
        protected internal abstract IList<BluetoothGattService> CreateServices();

        protected internal virtual void OnConnected(BluetoothGatt gatt) { }

        protected internal virtual void OnDisconnected(BluetoothGatt gatt) { }

        protected internal virtual byte[] OnRead(BluetoothGatt gatt, BluetoothGattCharacteristic characteristic) => characteristic.GetValue();

        protected internal virtual GattStatus OnWrite(BluetoothGatt gatt, BluetoothGattCharacteristic characteristic, byte[] value) => GattStatus.Success;
    }
}
