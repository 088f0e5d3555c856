/*
 * Builds a verify-security request from an unlock key and version info. GetCmdMsg writes the key's
 * whole contents, then a 4-byte client version derived from the library version, then the
 * checksum. Only the version info is JSON-serialized, so the key stream has to be supplied in
 * code.
 */
using Newtonsoft.Json;
using System;
using System.IO;

namespace DranoVo
{
	[JsonObjectAttribute(MemberSerialization.OptIn)]
	public class VerifySecurityCmd : Command
	{
		private static readonly int CMD_LENGTH = 40;
		[JsonProperty]
		private VersionInfo tempInfo;

		private MemoryStream unlockKey;

		public VerifySecurityCmd ()
		{
			this.unlockKey = new MemoryStream();
			CmdId = CommandId.VERIFY_SECURITY;
			SetStatus(new VerifySecuritySts(DevId));
			SetLength(CMD_LENGTH);
			this.tempInfo = new VersionInfo();
		}

		internal VerifySecurityCmd(DeviceId devId, VersionInfo info, MemoryStream buffer) : base(new VerifySecuritySts(devId), CMD_LENGTH, CommandId.VERIFY_SECURITY, devId)
		{
			this.unlockKey = buffer;
			this.unlockKey.Position = 0;
			this.tempInfo = info;
		}

		public void SetUnlockKey(MemoryStream buffer)
		{
			this.unlockKey.Position = 0;
			this.unlockKey = buffer;
		}

		public void setVersionInfo(VersionInfo info)
		{
			this.tempInfo = info;
		}

		public override MemoryStream GetCmdMsg ()
		{
			MemoryStream request = base.GetCmdMsg();
			this.unlockKey.WriteTo(request);
			BinaryWriter write = new BinaryWriter(request);
			// For example, minor version 3 and library version 80 give 240, written as a
			// little-endian int.
			int clientVersion = FitProSys.Version.Minor * this.tempInfo.MasterLibraryVersion;
			write.Write(clientVersion);
			request.WriteByte(GetCheckSum(request));
			return request;
		}

		public override Command CloneCommand ()
		{
			// The clone shares the same key stream and VersionInfo objects.
			return new VerifySecurityCmd(DevId, this.tempInfo, this.unlockKey);
		}

		public override object GetCmdObject ()
		{
			return ( (VerifySecuritySts) GetStatus() ).GetStsId();
		}

		public override void SetCmdObject (object obj)
		{
			// Expects a MemoryStream; any other type throws InvalidCastException.
			this.SetUnlockKey((MemoryStream) obj);
		}
	}
}
