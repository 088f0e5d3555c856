/*
 * Builds the portal-device listen request, a header plus checksum. It has no opt-in JSON
 * attribute, so Newtonsoft serializes its public members by default. GetCmdObject throws instead
 * of returning reply data.
 */
using Newtonsoft.Json;
using System;
using System.IO;

namespace DranoVo
{
	public class PortalDevCmd : Command
	{
		private static readonly int CMD_LENGTH = 4;

		public PortalDevCmd ()
		{
			CmdId = CommandId.PORTAL_DEV_LISTEN;
			SetStatus(new PortalDevSts(DevId));
			SetLength(CMD_LENGTH);
		}

		public PortalDevCmd (DeviceId devId) : base(new PortalDevSts(devId), CMD_LENGTH, CommandId.PORTAL_DEV_LISTEN, devId)
		{
		}

		public override MemoryStream GetCmdMsg ()
		{
			MemoryStream request = base.GetCmdMsg();
			request.WriteByte(GetCheckSum(request));
			return request;
		}

		public override Command CloneCommand ()
		{
			return new PortalDevCmd(DevId);
		}

		public override object GetCmdObject ()
		{
			throw new NotImplementedException("This feature is not implemented yet");
		}

		public override void SetCmdObject (object obj)
		{
		}
	}


}
