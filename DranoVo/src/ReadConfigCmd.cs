/*
 * Builds a read-config request for DataSize bytes starting at DataOffset, and exposes the config
 * data that ReadConfigSts returns.
 */
using Newtonsoft.Json;
using System.IO;

namespace DranoVo
{
	[JsonObjectAttribute(MemberSerialization.OptIn)]
	public class ReadConfigCmd : Command
	{
		private static readonly int CMD_LENGTH = 8;

		[JsonProperty]
		public int DataSize { get; set; }

		[JsonProperty]
		public int DataOffset { get; set; }

		public ReadConfigCmd ()
		{
			CmdId = CommandId.READ_CONFIG;
			SetStatus(new ReadConfigSts(DevId));
			SetLength(CMD_LENGTH);
			DataOffset = 0;
			DataSize = 0;
		}

		internal ReadConfigCmd (DeviceId devId) : base(new ReadConfigSts(devId), CMD_LENGTH, CommandId.READ_CONFIG, devId)
		{
			DataOffset = 0;
			DataSize = 0;
		}

		/// <summary>
		/// Offsets above short.MaxValue (32767) are ignored without error and the old offset is
		/// kept, because GetCmdMsg sends the offset as 16 bits; negative offsets are accepted.
		/// </summary>
		public void SetDataOffset (int dataOffset)
		{
			if ( dataOffset > short.MaxValue ) {
				return;
			} else {
				DataOffset = dataOffset;
			}

		}

		public override MemoryStream GetCmdMsg ()
		{
			MemoryStream request = base.GetCmdMsg();
			BinaryWriter writer = new BinaryWriter(request);
			// The size goes out as one byte and the offset as a little-endian short, so offset 300
			// becomes 0x2C 0x01; sizes above 255 keep only their low byte.
			writer.Write((byte) DataSize);
			writer.Write((short) DataOffset);
			writer.Write(GetCheckSum(request));

			return request;
		}

		public override Command CloneCommand ()
		{
			ReadConfigCmd t = new ReadConfigCmd(DevId);
			t.SetDataOffset(DataOffset);
			t.DataSize = DataSize;
			return t;
		}

		public override object GetCmdObject ()
		{
			return ( (ReadConfigSts) GetStatus() ).GetConfigData();
		}

		public override void SetCmdObject (object obj)
		{
			//not supported
		}
	}
}
