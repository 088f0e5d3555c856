/*
 * Holds one pulse reading: the user's pulse, an average, a count and the source it came from, all
 * serialized to JSON; a new instance starts at zeros with PulseSource.NONE.
 */
using Newtonsoft.Json;

namespace DranoVo
{
    /// <summary>
    /// Class for Holding pulse result(s)
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Pulse
    {
        [JsonProperty]
        public int UserPulse { get; set; }
        [JsonProperty]
        public int Average { get; set; }
        [JsonProperty]
        public int Count { get; set; }
        [JsonProperty]
        public PulseSource Source { get; set; }

        /// <summary>
        ///  Constructor for Pulse
        /// </summary>
        public Pulse()
        {
            this.UserPulse = 0;
            this.Average = 0;
            this.Count = 0;
            this.Source = PulseSource.NONE;
        }

        /// <summary>
        /// Debug text lists the source first, then pulse, average and count.
        /// </summary>
        public override string ToString()
        {
            return "Src(" + this.Source + "), User Pulse(" + this.UserPulse + "), Avg(" + this.Average + "), Count(" + this.Count + ")";
        }

    }
}
