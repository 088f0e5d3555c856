/*
 * Defines the closed set of manufacturer identifiers, each registering itself by numeric value in
 * MANUFACTURE_ID_MAPPING. GetManufactureId maps a raw integer back to the shared instance and
 * returns NONE for anything unregistered. Only Id goes into JSON. DeviceInfo re-resolves loaded
 * values through this lookup and reads Abbreviation when building product model strings.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace DranoVo
{
    [JsonObject(MemberSerialization.OptIn)]
    public class ManufactureId 
    {
        /// <summary>
        /// This must stay above the instances because static initializers run in text order and
        /// every constructor writes into it.
        /// </summary>
        private static readonly Dictionary<int, ManufactureId> MANUFACTURE_ID_MAPPING = new Dictionary<int, ManufactureId>();
        [JsonProperty]
        public readonly int Id;
        public readonly String Description;
        public readonly String Abbreviation;

        public static readonly ManufactureId NONE           = new ManufactureId(0x00, "None");
        public static readonly ManufactureId ICON           = new ManufactureId(0x01, "Northwind Equipment Group", "");
        public static readonly ManufactureId FREE_MOTION    = new ManufactureId(0x02, "Free Motion", "FM");
        public static readonly ManufactureId PRO_FORM       = new ManufactureId(0x03, "Pro Form", "PF");
        public static readonly ManufactureId NORDIC_TRACK   = new ManufactureId(0x04, "Nordic Track", "NT");
        public static readonly ManufactureId WEIDER         = new ManufactureId(0x05, "Weider");
        public static readonly ManufactureId HEALTH_RIDER   = new ManufactureId(0x06, "Health Rider", "HR");
        public static readonly ManufactureId REEBOK         = new ManufactureId(0x07, "Reebok", "RE");
        public static readonly ManufactureId WORKOUT_WAREHOUSE = new ManufactureId(0x08, "Workout Warehouse", "WW");
        public static readonly ManufactureId WESLO          = new ManufactureId(0x09, "Weslo", "WE");
        public static readonly ManufactureId UTS            = new ManufactureId(0x0A, "UTS", "UT");
        public static readonly ManufactureId RIP_60         = new ManufactureId(0x0B, "Rip 60", "RI");
        public static readonly ManufactureId GOLDS_GYM      = new ManufactureId(0x0C, "Gold's Gym", "GG");
        public static readonly ManufactureId FENREVIO           = new ManufactureId(0x0D, "Fenrevio", "IF");
        public static readonly ManufactureId ALTRA          = new ManufactureId(0x0E, "Altra", "AL");
        public static readonly ManufactureId SEARS          = new ManufactureId(0x0F, "SEARS", "");



        /// <summary>
        /// Abbreviation is left null here, unlike DeviceId, which stores an empty string. String
        /// concatenation treats the null as empty, but direct use of GetAbbreviation-style values
        /// can see null.
        /// </summary>
        private ManufactureId(int id, String description)
        {
            this.Id = id;
            this.Description = description;
            MANUFACTURE_ID_MAPPING[id] = this;
        }

        private ManufactureId(int id, String description, String abbreviation)
        {
            this.Id = id;
            this.Description = description;
            this.Abbreviation = abbreviation;
            MANUFACTURE_ID_MAPPING[id] = this;
        }
        /// <summary>
        /// Example: GetManufactureId(0x04) returns NORDIC_TRACK, and any value above 0x0F returns
        /// NONE.
        /// </summary>
        public static ManufactureId GetManufactureId(int id)
        {
            if (MANUFACTURE_ID_MAPPING.ContainsKey(id))
            {
                return MANUFACTURE_ID_MAPPING[id];
            }
            return NONE;
        }
    }
    
}
