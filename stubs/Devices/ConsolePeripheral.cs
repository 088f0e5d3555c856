// Stand-in for a FitPro fitness console's Bluetooth module: it advertises as the app's scanner expects (FitPro
// manufacturer data with pair key and hardware type), offers the FitPro service (RX for requests, TX for replies)
// and the DFU service, passes the FitPro requests it gets in 20-byte packets to the simulated console
// (SimulatedConsole.FitProConsole) and notifies its replies in the same framing. Writing START DFU to the control
// point sends it to its bootloader: it drops the link, advertises the DFU service, and takes a firmware image by the
// DFU steps (sizes, init packet, image with receipt notifications, validate, activate), after which it runs the new
// image and advertises as a console again.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Bluetooth;
using Java.Util;
using SimulatedConsole;

namespace SimulatedDevices
{
    public class ConsolePeripheral : SimulatedPeripheral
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
        readonly object gate = new object();
        BluetoothGatt link;
        BluetoothGattCharacteristic tx, controlPoint;

        // DFU state
        int dfuStep;                 // 0 none, 1 awaiting sizes, 2 awaiting init packet, 3 receiving image
        int imageSize, receiptInterval, packetsReceived;
        readonly MemoryStream image = new MemoryStream();
        readonly MemoryStream initPacket = new MemoryStream();
        bool imageValid;

        /// <param name="address">Bluetooth address.</param>
        /// <param name="name">Advertised name; the app treats a device as equipment by markers such as I_TL or TREAD.</param>
        /// <param name="pairKey">Pair key shown on the console and advertised after 0xDD.</param>
        /// <param name="hardwareType">Hardware type advertised after 0xCC (the device catalog's key).</param>
        public ConsolePeripheral(string address, string name = "I_TL Treadmill", ushort pairKey = 0x1234, ushort hardwareType = 0x0301, FitProConsole console = null)
            : base(address)
        {
            this.name = name;
            PairKey = pairKey;
            HardwareType = hardwareType;
            Console = console ?? new FitProConsole();
        }

        public FitProConsole Console { get; }
        public ushort PairKey { get; }
        public ushort HardwareType { get; }

        /// <summary>True while the bootloader runs (after START DFU, until the new image is activated).</summary>
        public bool InDfu { get; private set; }

        /// <summary>The image the last update activated, or null.</summary>
        public byte[] InstalledImage { get; private set; }

        /// <summary>The init packet (metadata) of the last update.</summary>
        public byte[] InstalledInitPacket { get; private set; }

        /// <summary>Answers each FitPro request with an empty message, as a console whose link broke.</summary>
        public bool AnswerEmpty { get; set; }

        /// <summary>Takes FitPro requests but never answers them.</summary>
        public bool Silent { get; set; }

        public byte BatteryPercent { get; set; } = 90;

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
            link?.DropLink();
        }

        protected override IList<BluetoothGattService> CreateServices()
        {
            var services = new List<BluetoothGattService>();
            if (!InDfu)
            {
                var fitPro = new BluetoothGattService(FitProService);
                tx = Notifying(FitProTx);
                fitPro.AddCharacteristic(tx);
                fitPro.AddCharacteristic(new BluetoothGattCharacteristic(FitProRx));
                services.Add(fitPro);

                var battery = new BluetoothGattService(BatteryService);
                battery.AddCharacteristic(new BluetoothGattCharacteristic(BatteryLevel));
                services.Add(battery);
            }
            var dfu = new BluetoothGattService(DfuService);
            controlPoint = Notifying(DfuControlPoint);
            dfu.AddCharacteristic(controlPoint);
            dfu.AddCharacteristic(new BluetoothGattCharacteristic(DfuPacket));
            dfu.AddCharacteristic(new BluetoothGattCharacteristic(DfuVersion));
            services.Add(dfu);
            return services;
        }

        static BluetoothGattCharacteristic Notifying(UUID uuid)
        {
            var characteristic = new BluetoothGattCharacteristic(uuid);
            characteristic.AddDescriptor(new BluetoothGattDescriptor(ClientConfig));
            return characteristic;
        }

        protected override void OnConnected(BluetoothGatt gatt)
        {
            link = gatt;
        }

        protected override void OnDisconnected(BluetoothGatt gatt)
        {
            if (link == gatt)
            {
                link = null;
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
            lock (gate)
            {
                if (characteristic.Uuid.Equals(FitProRx))
                {
                    var message = framing.Add(value);
                    if (message != null)
                    {
                        Answer(gatt, message);
                    }
                }
                else if (characteristic.Uuid.Equals(DfuControlPoint))
                {
                    ControlPoint(gatt, value);
                }
                else if (characteristic.Uuid.Equals(DfuPacket))
                {
                    Packet(gatt, value);
                }
                return GattStatus.Success;
            }
        }

        /// <summary>The request is [02 04 02 N] and N bytes of FitPro frame; the reply goes back with the same 4-byte prefix.</summary>
        void Answer(BluetoothGatt gatt, byte[] message)
        {
            if (Silent)
            {
                return;
            }
            byte[] payload;
            if (AnswerEmpty || message.Length < 4)
            {
                payload = new byte[0];
            }
            else
            {
                var request = new byte[message.Length - 4];
                Array.Copy(message, 4, request, 0, request.Length);
                var reply = Console.Handle(request);
                payload = new byte[4 + reply.Length];
                payload[0] = 0x02;
                payload[1] = 0x04;
                payload[2] = 0x02;
                payload[3] = (byte)reply.Length;
                Array.Copy(reply, 0, payload, 4, reply.Length);
            }
            foreach (var packet in PacketFraming.Split(payload))
            {
                gatt.Notify(tx, packet);
            }
        }

        void ControlPoint(BluetoothGatt gatt, byte[] value)
        {
            if (value.Length == 0)
            {
                return;
            }
            byte op = value[0];
            if (!InDfu)
            {
                // START DFU (or RESET) from the running console: restart into the bootloader.
                if (op == 0x01 || op == 0x06)
                {
                    InDfu = op == 0x01;
                    dfuStep = 0;
                    gatt.DropLink();
                }
                return;
            }
            switch (op)
            {
                case 0x01: // start: the image sizes follow on the packet characteristic
                    dfuStep = 1;
                    image.SetLength(0);
                    initPacket.SetLength(0);
                    imageValid = false;
                    break;
                case 0x02: // init packet: 00 starts it, 01 ends it
                    if (value.Length > 1 && value[1] == 0x00)
                    {
                        dfuStep = 2;
                    }
                    else
                    {
                        dfuStep = 0;
                        gatt.Notify(controlPoint, new byte[] { 0x10, 0x02, 0x01 });
                    }
                    break;
                case 0x08: // receipt notification every N packets
                    receiptInterval = value.Length > 1 ? value[1] | (value.Length > 2 ? value[2] << 8 : 0) : 0;
                    break;
                case 0x03: // receive image
                    dfuStep = 3;
                    packetsReceived = 0;
                    break;
                case 0x04: // validate
                    imageValid = imageSize > 0 && image.Length == imageSize;
                    gatt.Notify(controlPoint, new byte[] { 0x10, 0x04, (byte)(imageValid ? 0x01 : 0x06) });
                    break;
                case 0x05: // activate and reset
                    if (imageValid)
                    {
                        InstalledImage = image.ToArray();
                        InstalledInitPacket = initPacket.ToArray();
                    }
                    InDfu = false;
                    gatt.DropLink();
                    break;
                case 0x06: // reset
                    InDfu = false;
                    gatt.DropLink();
                    break;
            }
        }

        void Packet(BluetoothGatt gatt, byte[] value)
        {
            if (!InDfu)
            {
                return;
            }
            switch (dfuStep)
            {
                case 1: // softdevice, bootloader and application sizes, little-endian
                    if (value.Length >= 12)
                    {
                        imageSize = BitConverter.ToInt32(value, 0) + BitConverter.ToInt32(value, 4) + BitConverter.ToInt32(value, 8);
                        dfuStep = 0;
                        gatt.Notify(controlPoint, new byte[] { 0x10, 0x01, 0x01 });
                    }
                    break;
                case 2:
                    initPacket.Write(value, 0, value.Length);
                    break;
                case 3:
                    image.Write(value, 0, value.Length);
                    packetsReceived++;
                    if (image.Length >= imageSize)
                    {
                        dfuStep = 0;
                        gatt.Notify(controlPoint, new byte[] { 0x10, 0x03, 0x01 });
                    }
                    else if (receiptInterval > 0 && packetsReceived % receiptInterval == 0)
                    {
                        var received = BitConverter.GetBytes((int)image.Length);
                        gatt.Notify(controlPoint, new byte[] { 0x11, received[0], received[1], received[2], received[3] });
                    }
                    break;
            }
        }
    }
}
