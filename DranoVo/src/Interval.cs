using Newtonsoft.Json;

namespace DranoVo
{
    /// <summary>
    /// Common Utility Class used for Interval Converters
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Interval
    {
        /// <summary>
        /// Both values are kept as doubles so converters can store scaled fractions as well as
        /// whole counts.
        /// </summary>
        [JsonProperty]
        public double Recovery { set; get; }
        [JsonProperty]
        public double Work { set; get; }

        /// <summary>
        /// Constructor for Interval
        /// </summary>
        public Interval()
        {
            this.Recovery = 0;
            this.Work = 0;
        }
    }
}
