using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace DranoVo
{
    /// <summary>
    /// Typed enum of control modes, registered by id; only Id is serialized.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class SystemConfiguration
    {
        /// <summary>
        /// Must stay above the static instances so it exists while they register.
        /// </summary>
        private static readonly Dictionary<int, SystemConfiguration> SYSTEM_CONFIGURATION_MAPPING = new Dictionary<int, SystemConfiguration>();
        // system configuration
        [JsonProperty]
        public readonly int Id;
        public readonly String Description;

        public static readonly SystemConfiguration SLAVE = new SystemConfiguration(0x00, "Fenrevio has complete control, if communication is lost system stops.");
        //1 High Priority Master. communication is priority, keep system going while we have comm 
        public static readonly SystemConfiguration MASTER = new SystemConfiguration(0x01, "Fenrevio only has access to getBitFieldData commands only, if communication is lost system continues.");
        //2 Multiple Master(High and lowPriority). Both the systems need to play nice, if communication is lost, system continues
        public static readonly SystemConfiguration MULTI_MASTER = new SystemConfiguration(0x02, "Both the systems need to play nice, if communication is lost, system continues");
        //3 Single Master(Any Priority). Ant accessory and Fenrevio, only one can control the machine but both can get access. 
        //If communication is lost, system continues
        public static readonly SystemConfiguration SINGLE_MASTER = new SystemConfiguration(0x03, "Only One Device will have Control of the Machine, All others are Listeners");
        //4 Portal To High Priority Device. update messages are forwarded to Fenrevio
        public static readonly SystemConfiguration PORTAL_TO_SLAVE = new SystemConfiguration(0x04, "this means the system is connected to a tablet, No Commands");
        //5 Portal To High Priority Device. update messages are forwarded to Fenrevio via a High Priority Master.
        public static readonly SystemConfiguration PORTAL_TO_MASTER = new SystemConfiguration(0x05, "this means the system is connected to a tablet, And we can send commands");

        private SystemConfiguration(int id, String description)
        {
            this.Id = id;
            this.Description = description;
            SYSTEM_CONFIGURATION_MAPPING[id] = this;
        }

        /// <summary>
        /// Unknown ids fall back to SLAVE, the same value the SysDevInfo default constructor uses.
        /// </summary>
        public static SystemConfiguration GetSystemConfigFromId(int id)
        {
            if (SYSTEM_CONFIGURATION_MAPPING.ContainsKey(id))
            {
                return SYSTEM_CONFIGURATION_MAPPING[id];
            }
            return SLAVE;
        }
    }
}
