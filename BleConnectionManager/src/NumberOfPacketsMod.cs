using System;
using System.Collections.Generic;

namespace BleConnectionManager
{
    /// <summary>
    /// Changes the number of packets in one faked reply: in reply number responseNumber (counted
    /// from 0 by this mod), at the data packet that carries byte byteOffset of the payload (the
    /// last one if the payload is shorter), it drops packetCount packets, or with addPackets sends
    /// that packet packetCount extra times. The band side then sees a broken herd and asks again.
    /// </summary>
    public class NumberOfPacketsMod : ResponseMod
    {
        private const int PayloadPerPacket = 18;

        private readonly int _responseNumber;
        private readonly int _byteOffset;
        private readonly int _packetCount;
        private readonly bool _addPackets;
        private int _responsesSeen;

        public NumberOfPacketsMod(int responseNumber, int byteOffset, int packetCount, bool addPackets)
        {
            _responseNumber = responseNumber;
            _byteOffset = byteOffset;
            _packetCount = packetCount;
            _addPackets = addPackets;
        }

        public override byte[][] ModifyResponse(byte[][] response)
        {
            if (_responsesSeen++ != _responseNumber || response.Length < 2)
            {
                return response;
            }
            var packets = new List<byte[]>(response);
            int index = Math.Min(1 + _byteOffset / PayloadPerPacket, packets.Count - 1);
            for (int i = 0; i < _packetCount; i++)
            {
                if (_addPackets)
                {
                    packets.Insert(index, packets[index]);
                }
                else if (index < packets.Count)
                {
                    packets.RemoveAt(index);
                    index = Math.Min(index, packets.Count - 1);
                }
            }
            return packets.ToArray();
        }
    }
}
