using System.Collections.Generic;
using Newtonsoft.Json;

namespace DranoVo
{
    /// <summary>
    /// Class For Holding PulseSource Data
    /// </summary> 
    [JsonObject(MemberSerialization.OptIn)]
    public class PulseSource
    {
        /// <summary>
        /// Declared before the members below since their constructors register into it during
        /// static initialization.
        /// </summary>
        private static readonly Dictionary<int, PulseSource> PULSE_SOURCE_MAPPING = new Dictionary<int, PulseSource>();

        /// <summary>
        /// PulseSource Member(s)
        /// </summary>
        public static readonly PulseSource NONE = new PulseSource(0, "No Source");
        public static readonly PulseSource HAND = new PulseSource(1, "Hand Pulse");
        public static readonly PulseSource POLAR_CHEST = new PulseSource(2, "Polar Chest");
        public static readonly PulseSource ANT = new PulseSource(3, "Ant");
        public static readonly PulseSource BLE = new PulseSource(4, "Ble");


        /// <summary>
        /// Only Value is serialized; Description is not.
        /// </summary>
        [JsonProperty]
        public readonly int Value;
        public readonly string Description;

        /// <summary>
        /// Default PulseSource Constructor
        /// </summary>
        private PulseSource()
        {

        }


        /// <summary>
        /// PulseSource Constructor
        /// </summary>
        /// <param name="value">Value Associated with Pulse Source.</param>
        /// <param name="description">String Description of Pulse Source.</param>
        private PulseSource(int value, string description)
        {
            this.Value = value;
            this.Description = description;
            PULSE_SOURCE_MAPPING[value] = this;
        }

        /// <summary>
        /// Method for returning Pulse Source from ID
        /// <param name="id">Associated Id for Pulse Source.</param>
        /// <returns>Pulse Source Requested with that ID or None.</returns>
        /// </summary>
        public static PulseSource GetEnumFromId(int id)
        {
            // Unknown ids fall back to NONE.
            if (PULSE_SOURCE_MAPPING.ContainsKey(id))
            {
                return PULSE_SOURCE_MAPPING[id];
            }
            else
            {
                return PulseSource.NONE;
            }
        }

        /// <summary>
        ///  For returning description for this instance of Pulse Source
        /// </summary>
        /// <returns> 
        ///  String representing description
        /// </returns>
        public string GetDescription()
        {
            return this.Description;
        }

        /// <summary>
        ///  Method for returning value for this instance of Pulse Source
        /// </summary>
        /// <returns> 
        ///  Integer representing value
        /// </returns>
        public int GetValue()
        {
            return this.Value;
        }

        /// <summary>
        /// For Debugging output
        /// </summary>
        public override string ToString()
        {
            return "Pulse Source{mDescription='" + this.Description + '\'' +
                    ", mValue=" + this.Value +
                    '}';
        }
    }

}
