/*
 * Builds the get-system-info request, optionally asking for the MCU name. For consoles at library
 * version 76 or later it can also attach an unlock key and a client version. GetCmdMsg settles the
 * length before the base header is built, then writes the flag bytes, the optional unlock block
 * and the checksum. Only FetchMcuName and UseSecurityKeyUnlock are JSON-serialized, so
 * ConsoleVersion and UnlockKey must be set in code before an unlocking request.
 */
using Newtonsoft.Json;
using System;
using System.IO;

namespace DranoVo
{
	[JsonObjectAttribute(MemberSerialization.OptIn)]
	public class GetSysInfoCmd : Command
	{
		private static readonly int CMD_LENGTH = 6;
		private static readonly int BACKWARD_COMPATIBILITY_VERSION_CHANGE = 76;

		[JsonProperty]
		public bool FetchMcuName { get; set; }

		[Obsolete("This feature was Deprecated with version 76+ of the embedded side, removed due to size, and to speed up communication")]
		public bool FetchConsoleName { get; set; }

		[JsonProperty]
		public bool UseSecurityKeyUnlock { get; set; }
		public VersionInfo ConsoleVersion { get; set; }
		public MemoryStream UnlockKey { get; set; }

		public GetSysInfoCmd ()
		{
			CmdId = CommandId.GET_SYSTEM_INFO;
			SetStatus(new GetSysInfoSts(DevId));
			SetLength(CMD_LENGTH);
			FetchMcuName = false;
			UseSecurityKeyUnlock = false;
			ConsoleVersion = null;
			UnlockKey = null;
		}

		internal GetSysInfoCmd (DeviceId devId) : base(new GetSysInfoSts(devId), CMD_LENGTH, CommandId.GET_SYSTEM_INFO, devId)
		{
			FetchMcuName = false;
			UseSecurityKeyUnlock = false;
			ConsoleVersion = null;
			UnlockKey = null;
		}

		public override MemoryStream GetCmdMsg ()
		{
			// Same test as the one below. The length is raised to 43 (6 + 37) here because
			// base.GetCmdMsg() builds the header from Length, so it has to be set first.
			if (ConsoleVersion != null && ConsoleVersion.MasterLibraryVersion >= BACKWARD_COMPATIBILITY_VERSION_CHANGE && UseSecurityKeyUnlock) {
				Length = CMD_LENGTH + 37;
			}
			MemoryStream request = base.GetCmdMsg();
			BinaryWriter w = new BinaryWriter(request);
			if (FetchMcuName) {
				request.WriteByte(0x01);
			} else {
				request.WriteByte(0x00);
			}
			request.WriteByte(0x00);
			if (ConsoleVersion != null && ConsoleVersion.MasterLibraryVersion >= BACKWARD_COMPATIBILITY_VERSION_CHANGE && UseSecurityKeyUnlock) {
				// With unlocking enabled and no key set, this throws instead of sending the
				// request.
				if (UnlockKey == null) {
					throw new Exception("Can't have the UseSecurityKeyUnlocked enabled and not have the key set");
				}

				( (GetSysInfoSts) Status).UnlockingResponse = true;
				request.WriteByte(0x01);
				this.UnlockKey.Position = 0;
				this.UnlockKey.WriteTo(request);
				// BinaryWriter writes this as a 4-byte little-endian int; for example, minor
				// version 2 and library version 80 give 160.
				int clientVersion = FitProSys.Version.Minor * ConsoleVersion.MasterLibraryVersion;
				w.Write(clientVersion);
			}
			request.WriteByte(GetCheckSum(request));
			return request;
		}

		public override Command CloneCommand ()
		{
			GetSysInfoCmd cloned = new GetSysInfoCmd(DevId);
			cloned.FetchMcuName = FetchMcuName;
			// Unlock settings are copied only when a console version is known, and the key stream
			// is shared by reference rather than copied.
			if (this.ConsoleVersion != null) {
				((GetSysInfoSts) cloned.Status).UnlockingResponse = ((GetSysInfoSts) this.Status).UnlockingResponse;
				cloned.ConsoleVersion = this.ConsoleVersion;
				cloned.UnlockKey = this.UnlockKey;
				cloned.UseSecurityKeyUnlock = this.UseSecurityKeyUnlock;
			}

			return cloned;
		}

		public override object GetCmdObject ()
		{
			return ( (GetSysInfoSts) GetStatus() ).GetSysDevInfo();
		}

		public override void SetCmdObject (object obj)
		{
			// Unboxes a bool; any other type throws InvalidCastException.
			FetchMcuName = (bool)obj;
		}
	}
}
