// Stand-in for a smart shoe: the shared FitPro Bluetooth module plus the shoe service. While linked it sends, every
// StreamIntervalMs, an accelerometer packet, a single-shoe packet and the two paired-shoe packets, each with a
// running counter (the link passes on those the app turned notifications on for); the pair value characteristic
// keeps the four bytes (pair value, calibration) last written.
using System.Collections.Generic;
using System.Threading;
using Android.Bluetooth;
using Java.Util;

namespace SimulatedDevices
{
    /// <summary>
    /// Adds the shoe service to the FitPro base services. Connecting starts a timer that calls
    /// Stream every StreamIntervalMs, and disconnecting disposes it. Each call sends four fixed
    /// packets led by a shared counter byte that wraps after 255; the single-shoe packet ends in 7
    /// for a name ending in R and 3 otherwise. Answer gives null for every FitPro request.
    /// </summary>
    public class ShoePeripheral : FitProPeripheral
    {
        public static readonly UUID ShoeService = UUID.FromString("31545800-c481-43fa-956b-089d55c74453");
        public static readonly UUID Accelerometer = UUID.FromString("31545801-c481-43fa-956b-089d55c74453");
        public static readonly UUID SingleShoe = UUID.FromString("31545803-c481-43fa-956b-089d55c74453");
        public static readonly UUID PairedShoe1 = UUID.FromString("31545804-c481-43fa-956b-089d55c74453");
        public static readonly UUID PairedShoe2 = UUID.FromString("31545805-c481-43fa-956b-089d55c74453");
        public static readonly UUID PairValue = UUID.FromString("315458ff-c481-43fa-956b-089d55c74453");

        public static int StreamIntervalMs = 100;

        readonly bool right;
        BluetoothGattCharacteristic accelerometer, single, paired1, paired2;
        System.Threading.Timer stream;
        int counter;

        /// <param name="name">The app tells the foot by the name's last letter, L or R.</param>
        public ShoePeripheral(string address, string name = "Shoe L", ushort pairKey = 0x5151) : base(address, name, pairKey, 0x0501)
        {
            right = name.EndsWith("R");
        }

        public byte[] PairBytes { get; private set; } = { 0xFF, 0xFF, 0x00, 0x00 };

        protected override IList<BluetoothGattService> CreateServices()
        {
            var services = base.CreateServices();
            var shoe = new BluetoothGattService(ShoeService);
            shoe.AddCharacteristic(accelerometer = Notifying(Accelerometer));
            shoe.AddCharacteristic(single = Notifying(SingleShoe));
            shoe.AddCharacteristic(paired1 = Notifying(PairedShoe1));
            shoe.AddCharacteristic(paired2 = Notifying(PairedShoe2));
            shoe.AddCharacteristic(Notifying(PairValue));
            services.Add(shoe);
            return services;
        }

        protected override void OnConnected(BluetoothGatt gatt)
        {
            base.OnConnected(gatt);
            stream = new System.Threading.Timer(_ => Stream(gatt), null, StreamIntervalMs, StreamIntervalMs);
        }

        protected override void OnDisconnected(BluetoothGatt gatt)
        {
            stream?.Dispose();
            stream = null;
            base.OnDisconnected(gatt);
        }

        void Stream(BluetoothGatt gatt)
        {
            if (accelerometer == null)
            {
                return;
            }
            byte n = (byte)Interlocked.Increment(ref counter);
            gatt.Notify(accelerometer, new byte[] { n, 0, 10, 0, 20, 0, 30, 0, 11, 0, 21, 0, 31, 0, 12, 0, 22, 0, 32, 0 });
            gatt.Notify(single, new byte[] { n, 200, 0, 100, 3, 1, 1, 2, 170, 0, 30, 0, 2, 0, 88, (byte)(right ? 7 : 3) });
            gatt.Notify(paired1, new byte[] { n, 210, 0, 205, 0, 100, 3, 110, 3, 1, 1, 1, 1, 0, 87, 86, 15 });
            gatt.Notify(paired2, new byte[] { n, (byte)n, 0, 0, 0, 5, 0, 2, 0, 2, 172, 0, 30, 0 });
        }

        protected override byte[] OnRead(BluetoothGatt gatt, BluetoothGattCharacteristic characteristic)
        {
            return characteristic.Uuid.Equals(PairValue) ? PairBytes : base.OnRead(gatt, characteristic);
        }

        protected override GattStatus OnOtherWrite(BluetoothGatt gatt, BluetoothGattCharacteristic characteristic, byte[] value)
        {
            if (characteristic.Uuid.Equals(PairValue) && value.Length == 4)
            {
                PairBytes = value;
            }
            return GattStatus.Success;
        }

        protected override byte[] Answer(byte[] message) => null;
    }
}
