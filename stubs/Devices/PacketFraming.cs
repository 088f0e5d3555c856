// Stand-in device side of the 20-byte packet framing that part 001 uses over GATT: a header packet
// [FE 02 length count], then data packets [sequence size payload(18), zero padded], the last one numbered FF.
using System.Collections.Generic;

namespace SimulatedDevices
{
    public class PacketFraming
    {
        public const int PacketSize = 20;
        public const int PayloadPerPacket = 18;

        readonly List<byte> message = new List<byte>();
        bool started;

        /// <summary>Splits a message into packets as the app's framing expects them.</summary>
        public static List<byte[]> Split(byte[] payload)
        {
            int dataPackets = payload.Length <= PayloadPerPacket ? 1 : (payload.Length + PayloadPerPacket - 1) / PayloadPerPacket;
            var packets = new List<byte[]> { new byte[] { 0xFE, 0x02, (byte)payload.Length, (byte)(dataPackets + 1) } };
            for (int i = 0; i < dataPackets; i++)
            {
                int offset = i * PayloadPerPacket;
                int size = System.Math.Min(PayloadPerPacket, payload.Length - offset);
                var packet = new byte[PacketSize];
                packet[0] = i == dataPackets - 1 ? (byte)0xFF : (byte)i;
                packet[1] = (byte)size;
                System.Array.Copy(payload, offset, packet, 2, size);
                packets.Add(packet);
            }
            return packets;
        }

        /// <summary>Takes one received packet; returns the whole message once its last packet is in, else null.</summary>
        public byte[] Add(byte[] packet)
        {
            if (packet == null || packet.Length < 2)
            {
                return null;
            }
            if (packet[0] == 0xFE)
            {
                message.Clear();
                started = true;
                return null;
            }
            if (!started)
            {
                return null;
            }
            int size = System.Math.Min(packet[1], packet.Length - 2);
            for (int i = 0; i < size; i++)
            {
                message.Add(packet[2 + i]);
            }
            if (packet[0] != 0xFF)
            {
                return null;
            }
            started = false;
            return message.ToArray();
        }
    }
}
