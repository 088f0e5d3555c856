/*
 * Holds the id tables and reply parsers for FitPro console messages. TaskId and StatusId are
 * closed sets of static instances: each constructor stores itself in a shared map keyed by its
 * integer id, so GetTaskId and GetStatusId turn an integer back into that instance, or into
 * UNKNOWN or WTF for an id never registered. UpdateSts, VerifySecuritySts and WriteReadDataSts
 * extend Status, and each handler first calls the base handler and then reads its own fields from
 * the stream where that call stopped. VersionInfo parses a fixed-layout version block, and under
 * MemberSerialization.OptIn only members marked JsonProperty reach JSON.
 */
using Newtonsoft.Json;
using System;
using System.Text;

namespace DranoVo
{
    // !!!!!!!!!!!! ADD TO THIS LIST NEVER TAKE AWAY !!!!!!!!!!!!!

    /************************************************/
    /***           Task Id Class                 ***/
    /***********************************************/
    [JsonObject(MemberSerialization.OptIn)]
    public class TaskId
    {
        // mapping of ids
        static readonly System.Collections.Concurrent.ConcurrentDictionary<int, TaskId> TASK_ID_MAPPING
            = new System.Collections.Concurrent.ConcurrentDictionary<int, TaskId>();

        // Input to the States
        [JsonProperty]
        public readonly int Id;
        /// <summary>
        /// Not marked JsonProperty, so under OptIn only Id is written to JSON.
        /// </summary>
        public readonly string Description;

        /// <summary>
        /// Private, so the static fields below are the only instances; the map must stay declared
        /// above them, because static initializers run in text order and a map declared after the
        /// instances would still be null when these constructors run.
        /// </summary>
        TaskId(int id, String description)
        {
            Id = id;
            Description = description;
            // A later instance with the same id would replace the earlier one in lookups; the ids
            // below are all distinct, so each stays reachable.
            TASK_ID_MAPPING[id] = this;
        }

        /// <summary>
        /// Reading the map forces the type's static initializers to have run, so every instance
        /// below is registered first; for example 23 gives SPEED_SYS, while 63, or any other id
        /// without an instance, gives UNKNOWN with id 0.
        /// </summary>
        public static TaskId GetTaskId(int id)
        {
            if (TASK_ID_MAPPING.ContainsKey(id))
            {
                return TASK_ID_MAPPING[id];
            }
            return UNKNOWN;
        }


        // Note: these have to match the Proto tool / FW - see TaskOrder.h  *DO NOT ADD IN MIDDLE !!*
        // Unknown Task ID (should NEVER show up)
        public static readonly TaskId UNKNOWN = new TaskId(0, "");


        /// <summary>
        /// Lookups go by the integer alone, so changing or reusing a number here changes what an
        /// incoming id resolves to.
        /// </summary>
        public static readonly TaskId SYSTEM_RESET = new TaskId(1, "System Reset");
        public static readonly TaskId CALCULATE_AVERAGES_SYS = new TaskId(2, "Calculate System Averages");
        public static readonly TaskId WORKOUT_DATA_SYS = new TaskId(3, "System Workout Data");
        public static readonly TaskId USER_DATA_SYS = new TaskId(4, "System User Data");
        public static readonly TaskId CALORIES_SYS = new TaskId(5, "System Calories");
        public static readonly TaskId THUMB_PULSE_SYS = new TaskId(6, "System Thumb Pulse");
        public static readonly TaskId CHEST_PULSE_SYS = new TaskId(7, "System Chest Pulse");
        public static readonly TaskId HAND_PULSE_SYS = new TaskId(8, "System Hand Pulse");
        public static readonly TaskId PULSE_SYS = new TaskId(9, "System Pulse");
        public static readonly TaskId AUDIO_SYS = new TaskId(10, "System Audio");
        public static readonly TaskId FAN_SYS = new TaskId(11, "System Fan");
        public static readonly TaskId GEAR_SYS = new TaskId(12, "System Gear");
        public static readonly TaskId BURN_RATE_SYS = new TaskId(13, "System Burn Rate");
        public static readonly TaskId TIME_SYS = new TaskId(14, "System Time");
        public static readonly TaskId LOW_RES_DISTANCE_SYS = new TaskId(15, "System Low Resolution Distance");


        public static readonly TaskId HIGH_RES_DISTANCE = new TaskId(16, "System High Resolution Distance");


        public static readonly TaskId DISTANCE_SYS = new TaskId(17, "System Distance");
        public static readonly TaskId WATTS_FEEDBACK_SYS = new TaskId(18, "System Watts Feedback");
        public static readonly TaskId WATTS_SYS = new TaskId(19, "System Watts");
        public static readonly TaskId RESISTANCE_SYS = new TaskId(20, "System Resistance");
        public static readonly TaskId GRADE_SYS = new TaskId(21, "System Grade");
        public static readonly TaskId MOTOR_SYS = new TaskId(22, "System Motor");
        public static readonly TaskId SPEED_SYS = new TaskId(23, "System Speed");
        public static readonly TaskId KEY_PRESS_NOTIFY_SYS = new TaskId(24, "System Key Press Notify");
        public static readonly TaskId MODE_SYS = new TaskId(25, "System Mode");
        public static readonly TaskId REP_TACH_DRIVER_SYS = new TaskId(26, "System Rep Tach Driver");
        public static readonly TaskId REP_COUNT_SYS = new TaskId(27, "System Rep Count");
        public static readonly TaskId USB_TRANSFER_SYS = new TaskId(28, "System USB Transfer");
        public static readonly TaskId DMK_SYS = new TaskId(29, "System Dmk");
        public static readonly TaskId FIT_PRO_RECEIVED_SYS = new TaskId(30, "System FitProReceived");
        public static readonly TaskId BLE_SYS = new TaskId(31, "System Ble");
        public static readonly TaskId NV_SYS = new TaskId(32, "System NonVolatile");

        public static readonly TaskId THUMB_PULSE_CLEAR = new TaskId(33, "Thumb Pulse Clear");
        public static readonly TaskId SHORT_BUS_REPLY = new TaskId(34, "Short Bus Reply Handler");
        public static readonly TaskId MOTOR_PWM_PROTO = new TaskId(35, "Motor Pwm Protocol");
        public static readonly TaskId TACH_TIMEOUT = new TaskId(36, "Tach Timeout");
        public static readonly TaskId TESTING_TACH = new TaskId(37, "Testing Tach");
        public static readonly TaskId HAND_PULSE_ONE_TENTH_INTERRUPT = new TaskId(38, "Hand Pulse One Tenth Interrupt");
        public static readonly TaskId HAND_PULSE_ONE_SECOND_INTERRUPT = new TaskId(39, "Hand Pulse One Second Interrupt");
        public static readonly TaskId HAND_PULSE_INTERRUPT = new TaskId(40, "Hand Pulse Interrupt");
        public static readonly TaskId INCLINE_PROTO_FUNCTION = new TaskId(41, "Incline Protocol");
        public static readonly TaskId FAN_PROTO_SET_DUTY = new TaskId(42, "Fan Protocol Set Duty");
        public static readonly TaskId HANDLE_DELTA_REPLY = new TaskId(43, "Handle Delta Reply");
        public static readonly TaskId KEEP_DELTA_ALIVE = new TaskId(44, "Keep Delta Alive");
        public static readonly TaskId ADC_RESISTANCE = new TaskId(45, "ADC Resistance");
        public static readonly TaskId UPDATE_USER_TIME = new TaskId(46, "Update User Time");
        public static readonly TaskId KEYPRESS_CHECK = new TaskId(47, "Keypress Check");
        public static readonly TaskId FAN_RESET_TIMEOUT = new TaskId(48, "Fan Reset Timeout");
        public static readonly TaskId DMK_NOTIFY = new TaskId(49, "DMK Notify");
        public static readonly TaskId DMK_DEBOUNCE = new TaskId(50, "DMK Debounce");
        public static readonly TaskId BUZZ = new TaskId(51, "Buzz");
        public static readonly TaskId SPI_HOLTEK_UPDATE = new TaskId(52, "SPI Holtex Update");
        public static readonly TaskId MOTOR_PWM = new TaskId(53, "Motor PWM");
        public static readonly TaskId BLE_CONNECTION_TIMEOUT = new TaskId(54, "BLE connection timeout");
        public static readonly TaskId FENREVIO_BLE_LED = new TaskId(55, "Fenrevio Ble Led");
        public static readonly TaskId BLE_UPDATE_HR = new TaskId(56, "BLE Heart Rate Update");
        public static readonly TaskId RICKENBACKER_DISPLAY_DATA = new TaskId(57, "Rickenbacker Display Data");
        public static readonly TaskId PM210_DISPLAY_DATA = new TaskId(58, "PM210 Display Data");
        public static readonly TaskId POWER_RING_DISPLAY_DATA = new TaskId(59, "POWER_RING Display Data");

        /// <summary>
        /// The ids run without gaps from 0 to 62; a new task takes the next free number after 62,
        /// and 255 stays set apart.
        /// </summary>
        public static readonly TaskId NV_UPDATE_SYS = new TaskId(60, "System NonVolatile Update");
        public static readonly TaskId WORKOUT_SELECT_TIMEOUT = new TaskId(61, "Workout Select Timeout");
        public static readonly TaskId WORKOUT_RPM_TIMEOUT = new TaskId(62, "Workout Rpm Timeout");

        // RESERVED missing id
        public static readonly TaskId RESERVED = new TaskId(255, "RESERVED DON'T USE!");
    }

    /************************************************/
    /***           Status Id Class                 ***/
    /***********************************************/
    [JsonObject(MemberSerialization.OptIn)]
    public class StatusId
    {
        // mapping of ids
        static readonly System.Collections.Concurrent.ConcurrentDictionary<int, StatusId> STATUS_ID_MAPPING
            = new System.Collections.Concurrent.ConcurrentDictionary<int, StatusId>();

        /// <summary>
        /// Under OptIn only this Id is written to JSON; Description below is left out.
        /// </summary>
        [JsonProperty]
        public readonly int Id;
        public readonly string Description;

        /// <summary>
        /// As with TaskId, the map is declared above the instances so it exists when each static
        /// instance registers itself.
        /// </summary>
        StatusId(int id, string description)
        {
            Id = id;
            Description = description;
            STATUS_ID_MAPPING[id] = this;
        }

        /// <summary>
        /// Id 6 has no instance, so GetStatusId(6) returns WTF, whose own id is 7; so does any
        /// negative id or any id above 9.
        /// </summary>
        public static StatusId GetStatusId(int id)
        {
            if (STATUS_ID_MAPPING.ContainsKey(id))
            {
                return STATUS_ID_MAPPING[id];
            }
            return WTF;
        }


        // NOTE! *DO NOT ADD IN MIDDLE, MUST MATCH FIRMWARE (AppDefines.h)!
        // Device not supported
        public static readonly StatusId DEV_NOT_SUPPORTED = new StatusId(0, "Device is not supported");

        // Command not supported
        public static readonly StatusId CMD_NOT_SUPPORTED = new StatusId(1, "Command is not supported");

        // Indicates successful transmission or message was received
        public static readonly StatusId DONE = new StatusId(2, "Command was successful send and received");

        // Indicates that system is still working on command (time to Free System or Sec)
        public static readonly StatusId IN_PROGRESS = new StatusId(3, "Command is in progress");

        // Command fails
        public static readonly StatusId FAILED = new StatusId(4, "Command Failed");

        // Time left till command complete
        public static readonly StatusId TIME_LEFT = new StatusId(5, "Time Left till Complete");

        // Unknown failure
        public static readonly StatusId WTF = new StatusId(7, "Unknown failure");

        // System is in system lock
        public static readonly StatusId SECURITY_BLOCK = new StatusId(8, "System is Locked");

        // Failed to send and or receive command
        public static readonly StatusId COMM_FAILED = new StatusId(9, "Communication Failed");
    }

    /// <summary>
    /// Reply to an UPDATE command; beyond the base status it carries a packet number, read only
    /// when the status is DONE.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class UpdateSts : Status, IStatus
    {
        private static readonly int STS_LENGTH = 9;

        [JsonProperty]
        int packetNumber;

        // for building serialized obj
        internal UpdateSts(DeviceId devId) : base(StatusId.DEV_NOT_SUPPORTED, STS_LENGTH, CommandId.UPDATE, devId)
        {
            packetNumber = 0;
        }

        /// <summary>
        /// Returns 0 until a DONE reply has been handled; a later reply with another status leaves
        /// the previous number in place.
        /// </summary>
        public int GetPacketNumber()
        {
            return packetNumber;
        }

        public override void HandleStsMsg(System.IO.MemoryStream buff)
        {
            base.HandleStsMsg(buff);
            // The reader starts at the stream's current position, after the base handler's reads,
            // and is not disposed, so buff stays open for the caller.
            var reader = new System.IO.BinaryReader(buff);
            // StatusId defines no equality operator, so == compares references and matches only
            // the DONE instance itself; ReadInt32 then takes the next four bytes little-endian, so
            // 2A 00 00 00 gives 42.
            if (GetStsId() == StatusId.DONE)
            {
                // data bits
                packetNumber = reader.ReadInt32();
            }
        }
    }

    /************************************************/
    /***          VerifySec Class                ***/
    /***********************************************/
    [JsonObject(MemberSerialization.OptIn)]
    public class VerifySecuritySts : Status, IStatus
    {
        private static readonly int STS_LENGTH = 6;

        [JsonProperty]
        public Boolean IsUnlocked { get; set; }

        [JsonProperty]
        public int UnlockedKey { get; set; }

        // for building serialized obj
        internal VerifySecuritySts(DeviceId devId) : base(StatusId.DEV_NOT_SUPPORTED, STS_LENGTH, CommandId.VERIFY_SECURITY, devId)
        {
            // Starts locked with key 0 until a reply is handled.
            IsUnlocked = false;
            UnlockedKey = 0;
        }

        public override void HandleStsMsg(System.IO.MemoryStream buff)
        {
            base.HandleStsMsg(buff);
            // Read before the status check, so every reply sets the key; MemoryStream.ReadByte
            // returns -1 at the end of the stream, so a reply that stops here leaves UnlockedKey
            // at -1.
            UnlockedKey = buff.ReadByte();
            // Only the DONE instance sets IsUnlocked true; FAILED, IN_PROGRESS and any other
            // status all leave it false.
            if (GetStsId() == StatusId.DONE)
            {
                IsUnlocked = true;
            }
            else if (GetStsId() == StatusId.FAILED)
            {
                IsUnlocked = false;
            }
            else
            {
                IsUnlocked = false;
            }
        }
    }


    /************************************************/
    /***          Get Version Info Class         ***/
    /***********************************************/
    [JsonObject(MemberSerialization.OptIn)]
    public class VersionInfo
    {
        private static readonly int STS_LENGTH = 27;

        [JsonProperty]
        public int MasterLibraryVersion { get; internal set; }              // master library number

        [JsonProperty]
        public int MasterLibraryBuild { get; internal set; }                // master library build number

        [JsonProperty]
        public int ConfigToolVersion { get; internal set; }                 // config tool number

        [JsonProperty]
        public int BleSdkVersion { get; internal set; }                     // ble sdk number

        [JsonProperty]
        public string IconBleLibVersion { get; internal set; }                        // icon ble hex file version

        // for building serialized obj
        public VersionInfo()
        {
            MasterLibraryVersion = 0;
            MasterLibraryBuild = 0;
            ConfigToolVersion = 0;
            BleSdkVersion = 0;
            IconBleLibVersion = "";
        }

        /// <summary>
        /// Copies all five values; the source and the copy share the same immutable string, so
        /// assigning a field on one does not change the other.
        /// </summary>
        public VersionInfo(VersionInfo versionInfoCopy)
        {
            MasterLibraryBuild = versionInfoCopy.MasterLibraryBuild;
            MasterLibraryVersion = versionInfoCopy.MasterLibraryVersion;
            ConfigToolVersion = versionInfoCopy.ConfigToolVersion;
            BleSdkVersion = versionInfoCopy.BleSdkVersion;
            IconBleLibVersion = versionInfoCopy.IconBleLibVersion;
        }

        /// <summary>
        /// Reads, in order, a 1-byte master library version, a 2-byte little-endian build, a
        /// 17-byte BLE library name, a 1-byte config tool version and a 2-byte little-endian SDK
        /// version, 23 bytes in all from the stream's current position.
        /// </summary>
        internal void HandleStsMsg(System.IO.MemoryStream buff)
        {
            var reader = new System.IO.BinaryReader(buff);
            MasterLibraryVersion = reader.ReadByte();
            MasterLibraryBuild = reader.ReadUInt16();

            // BinaryReader reads only the bytes each call needs, so this direct buff.Read picks up
            // right after the build number, and the reader's next calls pick up after these 17
            // bytes.
            byte[] tmp = new byte[17];
            buff.Read(tmp, 0, 17);
            // A zero first byte gives "NO BLE"; otherwise all 17 bytes are decoded, so a shorter
            // name keeps its trailing zero bytes as '\0' characters in the string.
            if (tmp[0] != 0)
            {
                IconBleLibVersion = Encoding.UTF8.GetString(tmp, 0, 17);
            }
            else
            {
                IconBleLibVersion = "NO BLE";
            }

            ConfigToolVersion = reader.ReadByte();
            BleSdkVersion = reader.ReadUInt16();
        }

        /// <summary>
        /// Builds one line per part, each ending in Environment.NewLine, for example
        /// "MasterLibrary: 3 Build: 120" followed by the BLE library, config tool and SDK lines.
        /// </summary>
        public String GetAllVersionStr()
        {
            String retStr = "MasterLibrary: " + MasterLibraryVersion;
            retStr = retStr + " Build: " + MasterLibraryBuild + Environment.NewLine;
            retStr = retStr + "Icon Ble Lib: " + IconBleLibVersion + Environment.NewLine;
            retStr = retStr + "Config Tool: " + ConfigToolVersion + Environment.NewLine;
            retStr = retStr + "BLE SDK: " + BleSdkVersion + Environment.NewLine;
            return retStr;
        }
    }

    /// <summary>
    /// Reply to WRITE_READ_DATA: after the base status, the remaining bytes go to readData, which
    /// returns them as bitfield values.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class WriteReadDataSts : Status, IStatus
    {
        private static readonly int MIN_STS_LENGTH = 5;

        /// <summary>
        /// Serialized, unlike resultData, so JSON keeps readData but not the last values parsed
        /// into resultData.
        /// </summary>
        [JsonProperty]
        private BitDataBase readData;

        // When assigning data we return the read data post write
        private System.Collections.Generic.Dictionary<BitFieldId, Object> resultData;

        /// <summary>
        /// Leaves readData and resultData null; Json.NET, which prefers a public parameterless
        /// constructor, goes through here and then fills readData from its JsonProperty.
        /// </summary>
        public WriteReadDataSts() { }

        internal WriteReadDataSts(DeviceId devId) : base(StatusId.DEV_NOT_SUPPORTED, MIN_STS_LENGTH, CommandId.WRITE_READ_DATA, devId)
        {
            readData = new BitDataBase();
            resultData = new System.Collections.Generic.Dictionary<BitFieldId, Object>();
        }

        /// <summary>
        /// Returns the live object, not a copy, so changes a caller makes to it affect the next
        /// parse and the expected byte count.
        /// </summary>
        public BitDataBase GetBitFieldReadData()
        {
            return readData;
        }

        /// <summary>
        /// Holds the dictionary from the most recent HandleStsMsg, or the empty one made by the
        /// internal constructor before any reply.
        /// </summary>
        public System.Collections.Generic.Dictionary<BitFieldId, Object> GetResultData()
        {
            return resultData;
        }

        public override void HandleStsMsg(System.IO.MemoryStream buff)
        {
            base.HandleStsMsg(buff);

            // Must follow the base call so the bitfield bytes are read from where the base handler
            // stopped.
            resultData = readData.HandleReadData(buff);
        }

        /// <summary>
        /// Adds the 5-byte minimum to the data bytes readData reports, so fields needing 8 bytes
        /// give 13.
        /// </summary>
        public virtual int GetNumberOfExpectedBytes()
        {
            int bits = readData.GetMsgDataBytesCount();
            return MIN_STS_LENGTH + bits;
        }

    }
}
