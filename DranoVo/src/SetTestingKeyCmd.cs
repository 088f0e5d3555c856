/*
 * Builds a testing-key request that carries an override flag, a key code, a hold time and a
 * single-click flag, then a checksum. Its SetTestingKey status holds a key-supported flag, and
 * GetCmdObject returns the status id.
 */
using Newtonsoft.Json;
using System.IO;

namespace DranoVo
{
	[JsonObjectAttribute(MemberSerialization.OptIn)]
	public class SetTestingKeyCmd : Command
	{
		private static readonly int CMD_LENGTH = 10;

		[JsonProperty]
		public bool KeyOverride { get; set;}

		[JsonProperty]
		public bool IsSingleClick { get; set; }

		[JsonProperty]
		public int TimeHeld { get; set; }

		[JsonProperty]
		public KeyCodes KeyCode { get; set; }

		public SetTestingKeyCmd ()
		{
			// The device id switches to KEY_PRESS before the status is created, so the status is
			// built with that id.
			SetDevId(DeviceId.KEY_PRESS);
			CmdId = CommandId.SET_TESTING_KEY;
			SetStatus(new SetTestingKey(DevId));
			SetLength(CMD_LENGTH);

			KeyOverride = false;
			IsSingleClick = false;
			TimeHeld = 0;
			KeyCode = KeyCodes.NO_KEY; //no key
		}

		internal SetTestingKeyCmd (DeviceId devId) : base(new SetTestingKey(devId), CMD_LENGTH, CommandId.SET_TESTING_KEY, devId)
		{
			KeyOverride = false;
			IsSingleClick = false;
			TimeHeld = 0;
			KeyCode = KeyCodes.NO_KEY; //no key
		}

		public override MemoryStream GetCmdMsg ()
		{
			MemoryStream request = base.GetCmdMsg();
			BinaryWriter writer = new BinaryWriter(request);

			if (KeyOverride) {
				writer.Write((byte) 1);
			} else {
				writer.Write((byte) 0);
			}

			// The key code and hold time go out as little-endian 16-bit values; a TimeHeld of
			// 70000 keeps only its low 16 bits and becomes 4464.
			writer.Write((short) KeyCode.Key);
			writer.Write((short) TimeHeld);
			if (IsSingleClick) {
				writer.Write((byte) 1);
			} else {
				writer.Write((byte) 0);
			}

			writer.Write(GetCheckSum(request));
			return request;
		}

		public override Command CloneCommand ()
		{
			// Copies the four request fields and the status's key-supported flag; no other reply
			// data is carried over.
			SetTestingKeyCmd child = new SetTestingKeyCmd(DevId);
			child.IsSingleClick = this.IsSingleClick;
			child.TimeHeld = this.TimeHeld;
			child.KeyCode = this.KeyCode;
			child.KeyOverride = this.KeyOverride;
			((SetTestingKey) child.GetStatus()).SetIsKeySupported(((SetTestingKey) GetStatus()).IsIsKeySupported());
			return child;
		}

		public override object GetCmdObject ()
		{
			return ( (SetTestingKey) GetStatus() ).GetStsId();
		}

		public override void SetCmdObject (object obj)
		{
			throw new System.Exception("Not supported Yet");
		}
	}
}
