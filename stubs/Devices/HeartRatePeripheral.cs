// Stand-in for a Bluetooth heart-rate strap: it advertises the standard heart-rate service (0x180D) and, while
// linked, notifies a heart-rate measurement (0x2A37: flags 0, then the rate in beats a minute as one byte) every
// second; the link passes on those the app turned notifications on for.
using System.Collections.Generic;
using Android.Bluetooth;
using Java.Util;

namespace SimulatedDevices
{
    public class HeartRatePeripheral : SimulatedPeripheral
    {
        public static readonly UUID HeartRateService = UUID.FromString("0000180d-0000-1000-8000-00805f9b34fb");
        public static readonly UUID HeartRateMeasurement = UUID.FromString("00002a37-0000-1000-8000-00805f9b34fb");

        readonly int bpm;
        BluetoothGattCharacteristic measurement;
        System.Threading.Timer beats;

        public HeartRatePeripheral(string address, int bpm) : base(address)
        {
            this.bpm = bpm;
        }

        public override string Name => "Heart rate strap";

        /// <summary>Flags, and the 16-bit service list with 0x180D.</summary>
        public override byte[] ScanRecord => new byte[] { 0x02, 0x01, 0x06, 0x03, 0x03, 0x0D, 0x18, 0x00 };

        protected override IList<BluetoothGattService> CreateServices()
        {
            var service = new BluetoothGattService(HeartRateService);
            measurement = new BluetoothGattCharacteristic(HeartRateMeasurement);
            measurement.AddDescriptor(new BluetoothGattDescriptor(FitProPeripheral.ClientConfig));
            service.AddCharacteristic(measurement);
            return new List<BluetoothGattService> { service };
        }

        protected override void OnConnected(BluetoothGatt gatt)
        {
            beats = new System.Threading.Timer(_ => { if (measurement != null) gatt.Notify(measurement, new byte[] { 0x00, (byte)bpm }); }, null, 1000, 1000);
        }

        protected override void OnDisconnected(BluetoothGatt gatt)
        {
            beats?.Dispose();
            beats = null;
        }
    }
}
