/*
 * Requests the list of supported commands with a four-byte message: device, length 4, command 0x88
 * and a checksum of the first three. The request has no parameters, so SetCmdObject ignores its
 * argument, and GetCmdObject reads the list from the GetCmdsSts reply.
 */
using System;
using System.IO;
using Newtonsoft.Json;

namespace DranoVo
{
    [JsonObject(MemberSerialization.OptIn)]
    public class GetCmdsCmd : Command
    {
        static readonly int MIN_CMD_LENGTH = 4;

        public GetCmdsCmd()
        {
            this.CmdId = CommandId.GET_SUPPORTED_COMMANDS;
            this.SetStatus(new GetCmdsSts(DevId));
            this.SetLength(MIN_CMD_LENGTH);
        }

		internal GetCmdsCmd(DeviceId devId) : base(new GetCmdsSts(devId), MIN_CMD_LENGTH, CommandId.GET_SUPPORTED_COMMANDS, devId)
        {
        }


        public override Command CloneCommand()
        {
            return new GetCmdsCmd(DevId);
        }

        public override MemoryStream GetCmdMsg()
        {
            MemoryStream buff = base.GetCmdMsg();
            buff.WriteByte(Command.GetCheckSum(buff));
            return buff;
        }

        public override Object GetCmdObject()
        {
            return ((GetCmdsSts)(this.GetStatus())).GetSupportedCommands();
        }

        public override void SetCmdObject(Object obj)
        {
        }

    }
}
