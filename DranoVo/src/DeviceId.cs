/*
 * Defines a closed set of device identifiers as static instances that register themselves by
 * numeric value. Each instance's constructor stores it in DEVICE_ID_MAPPING. GetDeviceId turns a
 * raw integer back into the shared instance and falls back to NONE. Only Id is written to JSON.
 * Device and DeviceInfo therefore call GetDeviceId after loading to swap in the registry instance
 * with its description and abbreviation.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace DranoVo
{
    /// <summary>
    /// Description and Abbreviation are not written to JSON;
    /// DeviceInfo.UpdateMissingDeviceInfoItems replaces a loaded id with the registry instance when
    /// its description is blank or differs.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class DeviceId
    {
        /// <summary>
        /// This must be declared above the instances. Static initializers run in text order and
        /// each constructor writes into this map, so moving it lower would leave it null while they
        /// run.
        /// </summary>
        private static readonly Dictionary<int, DeviceId> DEVICE_ID_MAPPING = new Dictionary<int, DeviceId>();
        [JsonProperty]
        public readonly int Id;
        public readonly String Description;
        public readonly String Abbreviation;

        /// <summary>
        /// NONE is also what GetDeviceId returns for any unregistered value, such as 0x14 through
        /// 0x2F, 0x50 or 0x52.
        /// </summary>
        public static readonly DeviceId NONE                = new DeviceId(0x00, "No Device");
        public static readonly DeviceId MULTIPLE_DEVICES    = new DeviceId(0x01, "This is a special command for sending multiple device commands in single message.");
        public static readonly DeviceId MAIN                = new DeviceId(0x02, "Main, or Parent, device that contains all the sub devices");
        public static readonly DeviceId PORTAL              = new DeviceId(0x03, "This is a Portal Device to the Main Device different way of communicating to it");
        /// <summary>
        /// Instances given an abbreviation supply it to DeviceInfo.GetProductModelStr. Lookup goes
        /// by Id only, so shared abbreviations or descriptions do not collide.
        /// </summary>
        public static readonly DeviceId TREADMILL           = new DeviceId(0x04, "Treadmill system", "TL");
        public static readonly DeviceId INCLINE_TRAINER     = new DeviceId(0x05, "Incline Trainer", "TK");
        public static readonly DeviceId ELLIPTICAL          = new DeviceId(0x06, "Elliptical", "EL");
        public static readonly DeviceId FITNESS_BIKE        = new DeviceId(0x07, "Traditional bike", "EX");
        public static readonly DeviceId SPIN_BIKE           = new DeviceId(0x08, "cylcist bike", "EX");
        public static readonly DeviceId VERTICAL_ELLIPTICAL = new DeviceId(0x09, "VERTICAL_ELLIPTICAL");
        public static readonly DeviceId VIBRATION           = new DeviceId(0x0A, "VIBRATION");
        public static readonly DeviceId STAIR_CLIMBER       = new DeviceId(0x0B, "STAIR_CLIMBER");
        public static readonly DeviceId SKIER               = new DeviceId(0x0C, "SKIER");
        public static readonly DeviceId FITNESS_WEIGHT_MACHINE          = new DeviceId(0x0D, "FITNESS_WEIGHT_MACHINE");
        public static readonly DeviceId DOUBLE_STACK_WEIGHT_MACHINE     = new DeviceId(0x0E, "DOUBLE_STACK_WEIGHT_MACHINE");
        public static readonly DeviceId DUMB_BELL_WEIGHT_HOLDER         = new DeviceId(0x0F, "DUMB_BELL_WEIGHT_HOLDER");
        public static readonly DeviceId SINGLE_JOINT_PLATE_WEIGHT_MACHINE = new DeviceId(0x10, "SINGLE_JOINT_PLATE_WEIGHT_MACHINE");
        public static readonly DeviceId DOUBLE_JOINT_PLATE_WEIGHT_MACHINE = new DeviceId(0x11, "DOUBLE_JOINT_PLATE_WEIGHT_MACHINE");
        public static readonly DeviceId FREE_OLYMPIC_WEIGHT_MACHINE     = new DeviceId(0x12, "FREE_OLYMPIC_WEIGHT_MACHINE");
        public static readonly DeviceId FREE_STRIDER                    = new DeviceId(0x13, "FREE_STRIDER");


        // MARK: Sensor ANT Devices
        // ANT defined device profiles
        public static readonly DeviceId AUDIO_CONTROL               = new DeviceId(0x30, "Ant Power Meter");
        public static readonly DeviceId BIKE_POWER                  = new DeviceId(0x31, "Ant Power Meter");
        public static readonly DeviceId BIKE_SPEED_AND_CADENCE      = new DeviceId(0x32, "Ant Power Meter");
        public static readonly DeviceId BLOOD_PRESSURE              = new DeviceId(0x33, "Ant Power Meter");
        public static readonly DeviceId ENVIRONMENT                 = new DeviceId(0x34, "Ant Power Meter");
        public static readonly DeviceId FITNESS_EQUIPMENT_DEVICE    = new DeviceId(0x35, "Ant Power Meter");
        public static readonly DeviceId GEOCACHE                    = new DeviceId(0x36, "Ant Power Meter");
        public static readonly DeviceId HEART_RATE_MONITOR          = new DeviceId(0x37, "Ant Plus Heart Rate Monitor");
        public static readonly DeviceId LIGHT_ELECTRIC_VEHICLE      = new DeviceId(0x38, "Ant Power Meter");
        public static readonly DeviceId MULTI_SPORT_SPEED_DISTANCE  = new DeviceId(0x39, "Ant Power Meter");
        public static readonly DeviceId STRIDE_BASED_SPEED_DISTANCE = new DeviceId(0x3A, "Ant Power Meter");
        public static readonly DeviceId WEIGHT_SCALE                = new DeviceId(0x3B, "Ant Power Meter");
        


        // MARK: Controllers - equipment sets a single value for these.
        public static readonly DeviceId AUDIO               = new DeviceId(0x40, "Audio Controller");
        public static readonly DeviceId SPEED               = new DeviceId(0x41, "Speed Controller");
        public static readonly DeviceId GRADE               = new DeviceId(0x42, "Incline Controller");
        public static readonly DeviceId WATTS               = new DeviceId(0x43, "Watts Controller");
        public static readonly DeviceId TORQUE              = new DeviceId(0x44, "Torque Controller");
        public static readonly DeviceId RESISTANCE          = new DeviceId(0x45, "Resistance Controller");
        public static readonly DeviceId PULSE               = new DeviceId(0x46, "Pulse Controller");
        public static readonly DeviceId KEY_PRESS           = new DeviceId(0x47, "Key Press controller");
        public static readonly DeviceId BIKE_GEAR           = new DeviceId(0x48, "Bike Gears for front and back");
        public static readonly DeviceId STRIDE              = new DeviceId(0x49, "Ant Power Meter");
        public static readonly DeviceId FAN                 = new DeviceId(0x4A, "Fan Controller");
        public static readonly DeviceId SAFETY              = new DeviceId(0x4B, "Ant Power Meter");
        public static readonly DeviceId MODE                = new DeviceId(0x4C, "Mode Controller");
        public static readonly DeviceId DISTANCE            = new DeviceId(0x4D, "Distance Controller");
        public static readonly DeviceId USER_TIME           = new DeviceId(0x4E, "User Time Controller");
        public static readonly DeviceId USER_DATA           = new DeviceId(0x4F, "User Age, height, weight");
        public static readonly DeviceId WORKOUT_CNTRL       = new DeviceId(0x51, "Workout Controller");
        // ANT REPS
        public static readonly DeviceId REPS                = new DeviceId(0x53, "Ant Power Meter");

        public static readonly DeviceId BURN_RATE           = new DeviceId(0x54, "Burn Rate");

        /// <summary>
        /// Registering in the constructor makes every declared instance findable by value. A
        /// repeated id would overwrite the earlier entry, so the last one declared wins.
        /// </summary>
        private DeviceId(int id, String description)
        {
            this.Id = id;
            this.Description = description;
            this.Abbreviation = "";
            DEVICE_ID_MAPPING[id] = this;
        }

        /// <summary>
        /// Same registration as the two-argument constructor, which stores an empty abbreviation
        /// instead.
        /// </summary>
        private DeviceId(int id, String description, String abbreviation)
        {
            this.Id = id;
            this.Description = description;
            this.Abbreviation = abbreviation;
            DEVICE_ID_MAPPING[id] = this;
        }

        /// <summary>
        /// Returns the map's live value collection, not a copy, with one entry per distinct id.
        /// </summary>
        public static ICollection<DeviceId> Values()
        {
            return DEVICE_ID_MAPPING.Values;
        }

        /// <summary>
        /// Unknown values map to NONE rather than null, so callers cannot tell an unknown id from a
        /// real 0x00. Example: GetDeviceId(0x04) returns TREADMILL, and GetDeviceId(0x20) returns
        /// NONE.
        /// </summary>
        public static DeviceId GetDeviceId(int id)
        {
            if (DEVICE_ID_MAPPING.ContainsKey(id))
            {
                return DEVICE_ID_MAPPING[id];
            }
            return NONE;
        }

        /// <summary>
        /// Returns the same value as the Id field.
        /// </summary>
        public int GetVal()
        {
            return this.Id;
        }
        public String GetDescription()
        {
            return this.Description;
        }
        public String GetAbbreviation()
        {
            return this.Abbreviation;
        }
    }
}
