// Stand-in for the Bluetooth module that the maker's devices (consoles, bands, shoes) share: it advertises FitPro
// manufacturer data (A5 01 02, pair key after 0xDD, hardware type after 0xCC), offers the FitPro service (RX takes
// requests in 20-byte packets, TX notifies the replies in the same framing), the DFU service (control point, packet,
// version) and the battery service. A derived device answers the whole request messages.
using System;
using System.Collections.Generic;
using Android.Bluetooth;
using Java.Util;

namespace SimulatedDevices
{
    /// <summary>
    /// Serves the shared FitPro, DFU and battery services from one place: a write to the RX
    /// characteristic feeds the packet framing, and each whole request goes to the derived class's
    /// Answer, whose reply is split back into packets and notified on TX. Every other write goes to
    /// OnOtherWrite. Writes run under Gate one at a time. The battery level read returns
    /// BatteryPercent, a settable number that is 90 unless changed, where a real device's Battery
    /// Service reports its measured charge.
    /// </summary>
    public abstract class FitProPeripheral : SimulatedPeripheral
    {
        public static readonly UUID FitProService = UUID.FromString("00001533-1412-efde-1523-785feabcd123");
        public static readonly UUID FitProRx = UUID.FromString("00001534-1412-efde-1523-785feabcd123");
        public static readonly UUID FitProTx = UUID.FromString("00001535-1412-efde-1523-785feabcd123");
        public static readonly UUID DfuService = UUID.FromString("00001530-1212-efde-1523-785feabcd123");
        public static readonly UUID DfuControlPoint = UUID.FromString("00001531-1212-efde-1523-785feabcd123");
        public static readonly UUID DfuPacket = UUID.FromString("00001532-1212-efde-1523-785feabcd123");
        public static readonly UUID DfuVersion = UUID.FromString("00001534-1212-efde-1523-785feabcd123");
        public static readonly UUID BatteryService = UUID.FromString("0000180f-0000-1000-8000-00805f9b34fb");
        public static readonly UUID BatteryLevel = UUID.FromString("00002a19-0000-1000-8000-00805f9b34fb");
        public static readonly UUID ClientConfig = UUID.FromString("00002902-0000-1000-8000-00805f9b34fb");

        readonly string name;
        readonly PacketFraming framing = new PacketFraming();
        protected readonly object Gate = new object();
        protected BluetoothGatt Link;
        protected BluetoothGattCharacteristic Tx, ControlPoint;

        protected FitProPeripheral(string address, string name, ushort pairKey, ushort hardwareType) : base(address)
        {
            this.name = name;
            PairKey = pairKey;
            HardwareType = hardwareType;
        }

        public ushort PairKey { get; }
        public ushort HardwareType { get; }
        public byte BatteryPercent { get; set; } = 90;

        /// <summary>True while the bootloader runs; the device then advertises the DFU service.</summary>
        public bool InDfu { get; protected set; }

        public override string Name => InDfu ? "DfuTarg" : name;

        public override byte[] ScanRecord
        {
            get
            {
                var record = new List<byte> { 0x02, 0x01, 0x06 };
                if (InDfu)
                {
                    record.AddRange(new byte[] { 0x03, 0x03, 0x30, 0x15 });
                }
                record.AddRange(new byte[]
                {
                    0x0C, 0xFF, 0xA5, 0x01, 0x02,
                    0xDD, (byte)PairKey, (byte)(PairKey >> 8),
                    0xCC, (byte)HardwareType, (byte)(HardwareType >> 8), 0x01, 0x04,
                });
                record.Add(0x00);
                return record.ToArray();
            }
        }

        /// <summary>Cuts the link from the device side, as when it is switched off.</summary>
        public void DropLink()
        {
            Link?.DropLink();
        }

        protected override IList<BluetoothGattService> CreateServices()
        {
            var services = new List<BluetoothGattService>();
            if (!InDfu)
            {
                var fitPro = new BluetoothGattService(FitProService);
                Tx = Notifying(FitProTx);
                fitPro.AddCharacteristic(Tx);
                fitPro.AddCharacteristic(new BluetoothGattCharacteristic(FitProRx));
                services.Add(fitPro);

                var battery = new BluetoothGattService(BatteryService);
                battery.AddCharacteristic(new BluetoothGattCharacteristic(BatteryLevel));
                services.Add(battery);
            }
            var dfu = new BluetoothGattService(DfuService);
            ControlPoint = Notifying(DfuControlPoint);
            dfu.AddCharacteristic(ControlPoint);
            dfu.AddCharacteristic(new BluetoothGattCharacteristic(DfuPacket));
            dfu.AddCharacteristic(new BluetoothGattCharacteristic(DfuVersion));
            services.Add(dfu);
            return services;
        }

        protected static BluetoothGattCharacteristic Notifying(UUID uuid)
        {
            var characteristic = new BluetoothGattCharacteristic(uuid);
            characteristic.AddDescriptor(new BluetoothGattDescriptor(ClientConfig));
            return characteristic;
        }

        protected override void OnConnected(BluetoothGatt gatt)
        {
            Link = gatt;
        }

        protected override void OnDisconnected(BluetoothGatt gatt)
        {
            if (Link == gatt)
            {
                Link = null;
            }
        }

        protected override byte[] OnRead(BluetoothGatt gatt, BluetoothGattCharacteristic characteristic)
        {
            if (characteristic.Uuid.Equals(DfuVersion))
            {
                return InDfu ? new byte[] { 0x08, 0x00 } : new byte[] { 0x01, 0x00 };
            }
            if (characteristic.Uuid.Equals(BatteryLevel))
            {
                return new[] { BatteryPercent };
            }
            return characteristic.GetValue() ?? new byte[0];
        }

        protected override GattStatus OnWrite(BluetoothGatt gatt, BluetoothGattCharacteristic characteristic, byte[] value)
        {
            lock (Gate)
            {
                if (characteristic.Uuid.Equals(FitProRx))
                {
                    var message = framing.Add(value);
                    if (message != null)
                    {
                        var reply = Answer(message);
                        if (reply != null)
                        {
                            foreach (var packet in PacketFraming.Split(reply))
                            {
                                gatt.Notify(Tx, packet);
                            }
                        }
                    }
                    return GattStatus.Success;
                }
                return OnOtherWrite(gatt, characteristic, value);
            }
        }

        /// <summary>The reply to a whole request message, or null for none.</summary>
        protected abstract byte[] Answer(byte[] message);

        protected virtual GattStatus OnOtherWrite(BluetoothGatt gatt, BluetoothGattCharacteristic characteristic, byte[] value) => GattStatus.Success;
    }
}
