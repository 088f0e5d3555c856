/*
 * Builds one update packet: packet number, starting address, data size, the data bytes and a
 * checksum. SetUpdateData keeps DataSize and the message length in step with the data stream.
 * GetCmdObject returns the packet number from the reply status.
 */
using Newtonsoft.Json;
using System;
using System.IO;

namespace DranoVo
{
	[JsonObjectAttribute(MemberSerialization.OptIn)]
	public class UpdateCmd : Command
	{
		private static readonly int CMD_LENGTH = 13;
		/// <summary>
		/// Used only as the initial capacity of the data stream.
		/// </summary>
		private static readonly int MAX_UPDATE_DATA_SIZE = 50;

		[JsonProperty]
		public int DataSize { get; set; }

		[JsonProperty]
		public int StartingAddress { get; set; }

		[JsonProperty]
		public int PacketNumber { get; set; }
		public MemoryStream UpdateData { get; set; }

		public UpdateCmd ()
		{
			CmdId = CommandId.UPDATE;
			SetStatus(new UpdateSts(DevId));
			SetLength(CMD_LENGTH);
			DataSize = 0;
			StartingAddress = 0;
			PacketNumber = 0;
			UpdateData = new MemoryStream(MAX_UPDATE_DATA_SIZE);
		}

		internal UpdateCmd(DeviceId devId) : base(new UpdateSts(devId), CMD_LENGTH, CommandId.UPDATE, devId)
		{
			DataSize = 0;
			StartingAddress = 0;
			PacketNumber = 0;
			UpdateData = new MemoryStream(MAX_UPDATE_DATA_SIZE);
		}

		public void SetUpdateData(MemoryStream updateData)
		{
			UpdateData = updateData;
			DataSize = (int) updateData.Length;
			// For example, 40 data bytes give a length of 13 + 40 = 53.
			SetLength(CMD_LENGTH + DataSize);
		}

		public override MemoryStream GetCmdMsg ()
		{
			MemoryStream request = base.GetCmdMsg();
			BinaryWriter writer = new BinaryWriter(request);

			// PacketNumber and StartingAddress are 4-byte little-endian ints, and DataSize keeps
			// only its low byte. ToArray writes the whole stream whatever its position.
			writer.Write(PacketNumber);
			writer.Write(StartingAddress);
			writer.Write((byte) DataSize);
			writer.Write(UpdateData.ToArray());
			writer.Write(GetCheckSum(request));
			return request;
		}

		public override Command CloneCommand ()
		{
			UpdateCmd t = new UpdateCmd(DevId);
			t.PacketNumber = PacketNumber;
			t.StartingAddress = StartingAddress;
			// The clone shares the same data stream object.
			t.SetUpdateData(UpdateData);
			return t;
		}

		public override object GetCmdObject ()
		{
			return ( (UpdateSts) GetStatus() ).GetPacketNumber();
		}

		public override void SetCmdObject (object obj)
		{
			throw new Exception("Not supported Yet");
		}
	}
}
