/*
 * Stands for command ids with nothing to send, such as TEST and CONNECT: it carries no payload,
 * returns null as its object and ignores SetCmdObject.
 */
using System;
using Newtonsoft.Json;

namespace DranoVo
{
	[JsonObject(MemberSerialization.OptIn)]
	public class NoCommand : Command {
		static readonly int CMD_LENGTH = 4;

		internal NoCommand()
		{
			this.CmdId = CommandId.NONE;
			this.SetStatus(new NoStatusSts(DevId));
			this.SetLength(CMD_LENGTH);
		}

		public override Command CloneCommand()
		{
			return new NoCommand();
		}
	
		public override Object GetCmdObject()
		{
			return null;
		}
		
		public override void SetCmdObject(Object obj)
		{
		}
	}
}
