/*
 * Requests the limit table with a parameterless four-byte message: device, length 4, command 0x92
 * and a checksum over the first three. GetCmdObject reads the table back from the
 * GetSpdGradeLimitSts reply.
 */
using System;
using System.IO;
using Newtonsoft.Json;

namespace DranoVo
{
    [JsonObject(MemberSerialization.OptIn)]
    public class GetSpdGradeLimitCmd : Command
    {
        static readonly int MIN_CMD_LENGTH = 4;

        public GetSpdGradeLimitCmd()
        {
            this.CmdId = CommandId.GET_SPEED_GRADE_LIMIT;
            this.SetStatus(new GetSpdGradeLimitSts(DevId));
            this.SetLength(MIN_CMD_LENGTH);
        }

        internal GetSpdGradeLimitCmd(DeviceId devId) : base(new GetSpdGradeLimitSts(devId), MIN_CMD_LENGTH, CommandId.GET_SPEED_GRADE_LIMIT, devId)
        {
        }

        public override Command CloneCommand()
        {
            // The clone gets its own new status, so reply data is not shared.
            return new GetSpdGradeLimitCmd(DevId);
        }

        public override MemoryStream GetCmdMsg()
        {
            MemoryStream buff = base.GetCmdMsg();
            buff.WriteByte(Command.GetCheckSum(buff));
            return buff;
        }

        public override Object GetCmdObject()
        {
            return ((GetSpdGradeLimitSts)(this.GetStatus())).GetSpeedLimitTable();
        }

        public override void SetCmdObject(Object obj)
        {
        }

    }
}
