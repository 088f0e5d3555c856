using System.Collections.Generic;
using Newtonsoft.Json;

namespace DranoVo
{
    /// <summary>
    /// Enumeration like Class for Mode Messages.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class ModeId
    {
        /// <summary>
        /// Must be declared above the members below because their constructors add to it during
        /// static initialization.
        /// </summary>
        private static readonly Dictionary<int, ModeId> MODE_ID_MAPPING = new Dictionary<int, ModeId>();

        /// <summary>
        /// Enumeral Members
        /// </summary>
        public static readonly ModeId UNKNOWN = new ModeId(0, "Unknown Mode", "UNKNOWN");
        public static readonly ModeId IDLE = new ModeId(1, "Idle Mode", "IDLE");
        public static readonly ModeId RUNNING = new ModeId(2, "Running Mode", "RUNNING");
        public static readonly ModeId PAUSE = new ModeId(3, "Pause Mode", "PAUSE");
        public static readonly ModeId RESULTS = new ModeId(4, "ResultsMode", "RESULTS");
        public static readonly ModeId DEBUG = new ModeId(5, "Debug Mode", "DEBUG");
        public static readonly ModeId LOG = new ModeId(6, "Log Mode", "LOG");
        public static readonly ModeId MAINTENANCE = new ModeId(7, "Maintenance Mode", "MAINTENANCE");
        public static readonly ModeId DMK = new ModeId(8, "Safety key out Mode", "DMK");
        public static readonly ModeId DEMO = new ModeId(9, "Demo Mode", "DEMO");
        public static readonly ModeId WARM_UP = new ModeId(10, "Warm Up Mode", "WARM_UP");
        public static readonly ModeId COOL_DOWN = new ModeId(11, "Cool Down Mode", "COOL_DOWN");
        public static readonly ModeId SLEEP = new ModeId(12, "Sleep Mode", "SLEEP");
        public static readonly ModeId RESUME = new ModeId(13, "Resume Mode(only if in paused Mode)", "RESUME");
        /// <summary>
        /// Ids must stay unique; a duplicate would overwrite the earlier entry in the lookup.
        /// </summary>
        public static readonly ModeId LOCKED = new ModeId(14, "Locked can't change currently", "LOCKED");

        /// <summary>
        /// Json Serializable Get field.
        /// </summary>
        [JsonProperty]
        public int Value;

        /// <summary>
        /// Description of Mode.
        /// </summary>
        public string Description;

        /// <summary>
        /// Name of Mode from Enumeral member Name.
        /// </summary>
        public string Name;

        /// <summary>
        /// Parameterless and unregistered; an instance built this way has a null Description and
        /// Name and is not in the lookup.
        /// </summary>
        private ModeId()
        {

        }

        /// <summary>
        /// ModeId Constructor
        /// </summary>
        /// <param name="value">Value Associated with Mode.</param>
        /// <param name="description">String description of Mode.</param>
        /// <param name="name">Name of Mode.</param>
        private ModeId(int value, string description, string name)
        {
            this.Value = value;
            this.Description = description;
            this.Name = name;
            // Registration lets GetEnumFromId return the same shared instance for a given id.
            MODE_ID_MAPPING[value] = this;
        }

        /// <summary>
        /// Method for returning Mode from ID
        /// <param name="id">Associated Id for Mode.</param>
        /// <returns>Mode Requested with that ID or Unknown.</returns>
        /// </summary>
        public static ModeId GetEnumFromId(int id)
        {
            // Ids not in the table return UNKNOWN rather than null.
            if (MODE_ID_MAPPING.ContainsKey(id))
            {
                return MODE_ID_MAPPING[id];
            }
            else
            {
                return ModeId.UNKNOWN;
            }
        }

        /// <summary>
        ///  Method for returning description for this instance of Mode
        /// </summary>
        /// <returns> 
        ///  String representing description
        /// </returns>
        public string GetDescription()
        {
            return this.Description;
        }

        /// <summary>
        /// Method for returning value for this instance of Mode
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
        /// <returns>
        ///  String representation of Mode
        /// </returns> 
        public override string ToString()
        {
            return "ModeId{" + "mDescription='" + this.Description + '\'' +
                    ", mValue=" + this.Value +
                    '}';
        }
    }
}
