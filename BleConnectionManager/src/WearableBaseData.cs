using System;
using System.Collections.Generic;

namespace BleConnectionManager
{
    /// <summary>
    /// Base of every reply read from or written to a band: how long the exchange took, how many
    /// packets went each way, and the packets themselves.
    /// </summary>
    public class WearableBaseData
    {
        public double delay;
        public int numPacketsSent;
        public int numPacketsReturned;
        public List<Comm> comms;

        /// <summary>
        /// One packet of the exchange, with its direction.
        /// </summary>
        public class Comm
        {
            public byte[] bytes;
            public bool sent;

            public Comm(byte[] bytes, bool sent)
            {
                this.bytes = bytes;
                this.sent = sent;
            }
        }

        public virtual string Markdown()
        {
            return string.Format("* Delay: {0}s\n* Packets sent: {1}\n* Packets returned: {2}", delay, numPacketsSent, numPacketsReturned);
        }
    }
}
