/*
 * Builds a testing-tach request: an override flag, then a tach count, a tach time and the actual
 * speed scaled to hundredths, each 16 bits, then a checksum. Both constructors are internal, so
 * only code in this assembly can create it, and SetCmdObject throws.
 */
using Newtonsoft.Json;
using System;
using System.IO;

namespace DranoVo
{
	[JsonObjectAttribute(MemberSerialization.OptIn)]
	public class SetTestingTachCmd : Command
	{
		private static readonly int CMD_LENGTH = 11;

		[JsonProperty]
		public bool TachOverride { get; set; }

		[JsonProperty]
		public short TachCount { get; set; }

		[JsonProperty]
		public short TachTime { get; set; }

		[JsonProperty]
		public double ActualSpeed { get; set; }

		internal SetTestingTachCmd ()
		{
			CmdId = CommandId.SET_TESTING_TACH;
			SetStatus(new SetTestingTachSts(DevId));
			SetLength(CMD_LENGTH);
			TachCount = 0;
			TachOverride = false;
			TachTime = 0;
			ActualSpeed = 0.0;

		}

		internal SetTestingTachCmd (DeviceId devId) : base(new SetTestingTachSts(devId), CMD_LENGTH, CommandId.SET_TESTING_TACH, devId)
		{
			TachCount = 0;
			TachOverride = false;
			TachTime = 0;
			ActualSpeed = 0.0;
		}

		public override MemoryStream GetCmdMsg ()
		{
			MemoryStream request = base.GetCmdMsg();
			double speed = ActualSpeed;

			if (TachOverride) {
				request.WriteByte(0x01);
			} else {
				request.WriteByte(0x00);
			}
			// BitConverter uses the machine's byte order, unlike the BinaryWriter used in the
			// other commands, which always writes little-endian.
			request.Write(BitConverter.GetBytes(TachCount), 0, 2);
			request.Write(BitConverter.GetBytes(TachTime), 0, 2);
			// Speed goes out in hundredths, so 7.25 becomes 725; speeds above 327.67 do not fit in
			// a short.
			short speedConv = (short) Math.Round(speed * 100);
			request.Write(BitConverter.GetBytes(speedConv), 0, 2);
			request.WriteByte(GetCheckSum(request));
			return request;
		}

		public override Command CloneCommand ()
		{
			SetTestingTachCmd child = new SetTestingTachCmd(DevId);
			child.ActualSpeed = this.ActualSpeed;
			child.TachOverride = this.TachOverride;
			child.TachTime = this.TachTime;
			child.TachCount = this.TachCount;
			return child;
		}

		public override object GetCmdObject ()
		{
			return ( (SetTestingTachSts) GetStatus() ).GetStsId();
		}

		public override void SetCmdObject (object obj)
		{
			throw new System.Exception("Not supported Yet");
		}
	}


}
