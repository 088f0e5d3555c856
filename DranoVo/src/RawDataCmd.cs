/*
 * Sends a caller-supplied buffer as it is: GetCmdMsg returns that same stream with no header,
 * length or checksum added, and replies land in a RawDataSts built without a device id.
 */
using Newtonsoft.Json;
using System.IO;

namespace DranoVo
{
	[JsonObjectAttribute(MemberSerialization.OptIn)]
	public class RawDataCmd : Command
	{
		private MemoryStream rawSendBuffer;

		public RawDataCmd (MemoryStream buffer)
		{
			CmdId = CommandId.RAW;
			rawSendBuffer = buffer;
			SetStatus(new RawDataSts());

		}

		public override MemoryStream GetCmdMsg ()
		{
			return rawSendBuffer;
		}

		public override Command CloneCommand ()
		{
			// The clone shares the same buffer stream.
			return new RawDataCmd(rawSendBuffer);
		}

		public override object GetCmdObject ()
		{
			return ( (RawDataSts) GetStatus() ).GetRawBuffer();
		}

		public override void SetCmdObject (object obj)
		{
			// Not supported
		}

	}
}
