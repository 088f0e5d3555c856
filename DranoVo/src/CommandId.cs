using System;
using System.Collections.Generic;
using System.Collections.Concurrent;

namespace DranoVo
{
    /// <summary>
    /// CommandId hiolds all the possible commands that a ble device could possibly respond to. The reason why this class
    /// is so static is that any personal changes to this class WILL break compatibility with all other devices (DeviceId is different).
    /// This is because the commands are based off of firmware and what they can accept to write/process/return.
    /// </summary>
    public class CommandId
    {
        //Static private variables
		private static readonly ConcurrentDictionary<int, CommandId> COMMAND_ID_MAPPING = new ConcurrentDictionary<int, CommandId>();

        public readonly int Id;

        public readonly String Description;

		public readonly String CommandClass;

		public readonly Type CommandType;

        private CommandId(int id, Type type, String cmdClass, String description)
        {
            this.Id = id;
			this.CommandClass = cmdClass;
            this.Description = description;
            this.CommandType = type;
			// Each instance registers itself while the static fields initialise, so the mapping is
			// complete once the class is loaded.
			COMMAND_ID_MAPPING[id] = this;
        }

        /// <summary>
		/// Returns the CommandId from the private mapping. Uses a concurrent hash to protect against thread access
        /// only adding to the hash at instantiation. If no found just returns the NONE class.
        /// </summary>
        public static CommandId GetCommandId(int id)
        {
			// Unknown ids fall back to NONE rather than throwing.
			if(COMMAND_ID_MAPPING.ContainsKey(id))
            {
				return COMMAND_ID_MAPPING[id];
            }
            return NONE;
        }

        /// <summary>
        /// This is the value of the vlue in the database
        /// </summary>
        /// <returns>The value in the database</returns>
       public int GetVal()
        {
           return this.Id;
        }

		/// <summary>
		/// Returns the description how this command can be used.
		/// </summary>
		/// <returns>The description.</returns>
		public String GetDescription()
		{
			return this.Description;
		}

        /// <summary>
        /// Gets all the possible command combinations held within this class
        /// </summary>
        /// <returns>The all possible command id combinations.</returns>
        public static List<CommandId> getAllCommandIds()
        {
			// This is a snapshot list, so changes to it do not affect the mapping.
			return new List<CommandId>(COMMAND_ID_MAPPING.Values);
        }

		/// <summary>
		/// Gets the command the member is representing.
		/// </summary>
		/// <returns>The command.</returns>
		/// <param name="devId">DeveceId</param>
		public Command GetCommand (DeviceId devId)
		{
			// NONE yields null instead of a NoCommand instance.
			if (this == NONE) {
				return null;
			}
			if (this.CommandClass == null)
            {
                return null;
            }			
			try
			{
                // This builds and compiles an expression calling the public parameterless
                // constructor of CommandType; NoCommand's constructor is internal, so for those
                // ids this fails and null is returned.
                Command cmd = System.Linq.Expressions.Expression.Lambda<Func<Command>>(System.Linq.Expressions.Expression.Convert(System.Linq.Expressions.Expression.New(CommandType), typeof(Command))).Compile().Invoke();
                    // The device is assigned after construction, which also updates the status's
                    // device.
                    cmd.SetDevId(devId);
                    return cmd;
            }
			catch (Exception)
			{
                // Any construction failure is swallowed and reported as null.
                return null;
			}
		}


		/// <summary>
		/// Possible commands below
		/// </summary>
		public static readonly CommandId NONE = new CommandId(0x00, typeof(NoCommand), "DranoVo.command.NoCommandCmd", "No Command");
        /// <summary>
        /// 0xFF marks raw pass-through.
        /// </summary>
        public static readonly CommandId RAW = new CommandId(0xFF, typeof(RawDataCmd), "DranoVo.command.RawDataCmd", "This is a raw command ment to pass through");
		
		public static readonly CommandId PORTAL_DEV_LISTEN = new CommandId(0x01, typeof(PortalDevCmd), "DranoVo.command.PortalDevCmd", "Gets the System Device and all it's current data");
		public static readonly CommandId WRITE_READ_DATA = new CommandId(0x02, typeof(WriteReadDataCmd), "DranoVo.command.WriteReadDataCmd", "Writes data and reads data in single command");
		public static readonly CommandId TEST = new CommandId(0x03, typeof(NoCommand), "DranoVo.command.NoCommandCmd", "Test the device");
		public static readonly CommandId CONNECT = new CommandId(0x04, typeof(NoCommand), "DranoVo.command.NoCommandCmd", "Connects to the device");
		public static readonly CommandId DISCONNECT = new CommandId(0x05, typeof(NoCommand), "DranoVo.command.NoCommandCmd", "Disconnects from the device");
        public static readonly CommandId CALIBRATE = new CommandId(0x06, typeof(CalibrateCmd), "DranoVo.command.CalibrateCmd", "Calibrates the device");
		public static readonly CommandId UPDATE = new CommandId(0x09, typeof(UpdateCmd), "DranoVo.command.UpdateCmd", "Updates the device");


		public static readonly CommandId COMMAND_ENTER_BOOTLOADER = new CommandId(0x38, typeof(NoCommand),"DranoVo.command.NoCommandCmd", "Enters into Bootloader mode");

		
		public static readonly CommandId SET_TESTING_KEY = new CommandId (0x70, typeof(SetTestingKeyCmd), "DranoVo.command.SetTestingKeyCmd", "Sets a key for testing");
		public static readonly CommandId SET_TESTING_TACH = new CommandId (0x71, typeof(SetTestingTachCmd), "DranoVo.command.SetTestingTachCmd", "Sets a tach for testing");

		public static readonly CommandId GET_SUPPORTED_DEVICES = new CommandId(0x80, typeof(GetSubDevCmd), "DranoVo.command.GetSubDevCmd", "Get Supported Devices");
		public static readonly CommandId GET_INFO = new CommandId(0x81, typeof(InfoCmd), "DranoVo.command.InfoCmd", "Get Device Info");
		public static readonly CommandId GET_SYSTEM_INFO = new CommandId(0x82, typeof(GetSysInfoCmd), "DranoVo.command.GetSysInfoCmd", "Get System Info");
		public static readonly CommandId GET_TASK_INFO = new CommandId(0x83, typeof(GetTaskInfoCmd), "DranoVo.command.GetTaskInfoCmd", "Get Task Info");
		public static readonly CommandId GET_VERSION_INFO = new CommandId(0x84, typeof(GetVersionInfoCmd), "DranoVo.command.GetVersionInfoCmd", "Get Version Info");
		public static readonly CommandId GET_MODE_HISTORY = new CommandId(0x86, typeof(GetModeHistoryCmd), "DranoVo.command.GetModeHistoryCmd", "Get Mode History");
		public static readonly CommandId GET_SUPPORTED_COMMANDS = new CommandId(0x88, typeof(GetCmdsCmd), "DranoVo.command.GetCmdsCmd", "Get Supported Commands");

		public static readonly CommandId READ_CONFIG = new CommandId(0x89, typeof(ReadConfigCmd), "DranoVo.command.ReadConfigCmd", "Read Config");
		public static readonly CommandId VERIFY_SECURITY = new CommandId(0x90, typeof(VerifySecurityCmd), "DranoVo.command.VerifySecurityCmd", "Verify Security");
		public static readonly CommandId GET_PROTOCOL_DATA = new CommandId(0x91, typeof(GetProtoDataCmd), "DranoVo.command.GetProtoDataCmd", "Gets the Protocol Data");
		public static readonly CommandId GET_SPEED_GRADE_LIMIT = new CommandId(0x92, typeof(GetSpdGradeLimitCmd), "DranoVo.command.GetSpdGradeLimitCmd", "Gets the Table of Incline Limits");
		/// <summary>
		/// The class string differs from the type name; GetCommand uses CommandType, and the string
		/// only matters when it is null.
		/// </summary>
		public static readonly CommandId GET_SERIAL_NUMBER = new CommandId(0x95, typeof(GetSerialNumberCmd), "DranoVo.command.GetSerialNumber", "Gets the serial number of the device");

    }
}
