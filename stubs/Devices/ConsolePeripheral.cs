// Stand-in for a FitPro fitness console's Bluetooth module: it advertises as the app's scanner expects (FitPro
// manufacturer data with pair key and hardware type), offers the FitPro service (RX for requests, TX for replies)
// and the DFU service, passes the FitPro requests it gets in 20-byte packets to the simulated console
// (SimulatedConsole.FitProConsole) and notifies its replies in the same framing. Writing START DFU to the control
// point sends it to its bootloader: it drops the link, advertises the DFU service, and takes a firmware image by the
// DFU steps (sizes, init packet, image with receipt notifications, validate, activate), after which it runs the new
// image, reporting the init packet's application version and the build the image ends with, and advertises as a
// console again.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Bluetooth;
using Java.Util;
using SimulatedConsole;

namespace SimulatedDevices
{
    public class ConsolePeripheral : FitProPeripheral
    {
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
            : base(address, name, pairKey, hardwareType)
        {
            Console = console ?? new FitProConsole();
        }

        public FitProConsole Console { get; }

        /// <summary>The image the last update activated, or null.</summary>
        public byte[] InstalledImage { get; private set; }

        /// <summary>The init packet (metadata) of the last update.</summary>
        public byte[] InstalledInitPacket { get; private set; }

        /// <summary>Answers each FitPro request with an empty message, as a console whose link broke.</summary>
        public bool AnswerEmpty { get; set; }

        /// <summary>Out of the phone's radio range: scans miss it, links to it fail, and it answers no FitPro request.</summary>
        public bool Away { get; set; }

        public override bool Advertising => !Away;

        /// <summary>The request is [02 04 02 N] and N bytes of FitPro frame; the reply goes back with the same 4-byte prefix.</summary>
        protected override byte[] Answer(byte[] message)
        {
            if (Away)
            {
                return null;
            }
            if (AnswerEmpty || message.Length < 4)
            {
                return new byte[0];
            }
            var request = new byte[message.Length - 4];
            Array.Copy(message, 4, request, 0, request.Length);
            var reply = Console.Handle(request);
            var payload = new byte[4 + reply.Length];
            payload[0] = 0x02;
            payload[1] = 0x04;
            payload[2] = 0x02;
            payload[3] = (byte)reply.Length;
            Array.Copy(reply, 0, payload, 4, reply.Length);
            return payload;
        }

        protected override GattStatus OnOtherWrite(BluetoothGatt gatt, BluetoothGattCharacteristic characteristic, byte[] value)
        {
            if (characteristic.Uuid.Equals(DfuControlPoint))
            {
                OnControlPoint(gatt, value);
            }
            else if (characteristic.Uuid.Equals(DfuPacket))
            {
                OnPacket(gatt, value);
            }
            return GattStatus.Success;
        }

        void OnControlPoint(BluetoothGatt gatt, byte[] value)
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
                        gatt.Notify(ControlPoint, new byte[] { 0x10, 0x02, 0x01 });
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
                    gatt.Notify(ControlPoint, new byte[] { 0x10, 0x04, (byte)(imageValid ? 0x01 : 0x06) });
                    break;
                case 0x05: // activate and reset
                    if (imageValid)
                    {
                        InstalledImage = image.ToArray();
                        InstalledInitPacket = initPacket.ToArray();
                        // The init packet's application version follows device type and revision; the image's
                        // last two bytes are its build, little-endian.
                        Console.MasterLibraryVersion = (byte)BitConverter.ToUInt32(InstalledInitPacket, 4);
                        Console.MasterLibraryBuild = BitConverter.ToUInt16(InstalledImage, InstalledImage.Length - 2);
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

        void OnPacket(BluetoothGatt gatt, byte[] value)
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
                        gatt.Notify(ControlPoint, new byte[] { 0x10, 0x01, 0x01 });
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
                        gatt.Notify(ControlPoint, new byte[] { 0x10, 0x03, 0x01 });
                    }
                    else if (receiptInterval > 0 && packetsReceived % receiptInterval == 0)
                    {
                        var received = BitConverter.GetBytes((int)image.Length);
                        gatt.Notify(ControlPoint, new byte[] { 0x11, received[0], received[1], received[2], received[3] });
                    }
                    break;
            }
        }
    }
}
