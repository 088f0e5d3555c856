/*
 * Builds the get-supported-devices request, a header from Command plus a trailing checksum. Its
 * reply is parsed by a GetSubDevSts, and GetCmdObject returns that sub-device list.
 */
using Newtonsoft.Json;
using System.IO;

namespace DranoVo
{
	[JsonObjectAttribute(MemberSerialization.OptIn)]
	public class GetSubDevCmd : Command
	{
		private static readonly int MIN_CMD_LENGTH = 4;

		public GetSubDevCmd ()
		{
			CmdId = CommandId.GET_SUPPORTED_DEVICES;
			SetStatus(new GetSubDevSts(DevId));
			SetLength(MIN_CMD_LENGTH);
		}

		internal GetSubDevCmd (DeviceId devId) : base(new GetSubDevSts(devId), MIN_CMD_LENGTH, CommandId.GET_SUPPORTED_DEVICES, devId)
		{
		}

		public override MemoryStream GetCmdMsg ()
		{
			MemoryStream request = base.GetCmdMsg();
			// The checksum covers the header already in the stream, so it must be written last.
			request.WriteByte(GetCheckSum(request));
			return request;
		}

		public override Command CloneCommand ()
		{
			return new GetSubDevCmd(DevId);
		}

		public override object GetCmdObject ()
		{
			return ( (GetSubDevSts) GetStatus() ).GetSubDevices();
		}

		public override void SetCmdObject (object obj)
		{
			// no support to set object status
		}

	}
}
