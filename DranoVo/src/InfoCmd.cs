/*
 * Builds the get-info request, a header-only message plus checksum, and GetCmdObject returns the
 * info that InfoSts parses from the reply.
 */
using Newtonsoft.Json;
using System.IO;

namespace DranoVo
{
	[JsonObjectAttribute(MemberSerialization.OptIn)]
	public class InfoCmd : Command
	{
		private static readonly int CMD_LENGTH = 4;

		public InfoCmd ()
		{
			CmdId = CommandId.GET_INFO;
			SetStatus(new InfoSts(DevId));
			SetLength(CMD_LENGTH);
		}

		internal InfoCmd (DeviceId devId) : base(new InfoSts(devId), CMD_LENGTH, CommandId.GET_INFO, devId)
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
			// The clone carries only the device id, and a fresh InfoSts replaces this instance's
			// reply data.
			return new InfoCmd(DevId);
		}

		public override object GetCmdObject ()
		{
			return ( (InfoSts) GetStatus() ).GetInfo();
		}

		public override void SetCmdObject (object obj)
		{
			// no support to set object status
		}

	}

}
