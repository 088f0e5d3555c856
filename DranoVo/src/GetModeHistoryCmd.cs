/*
 * Requests the mode history with a four-byte message of device, length 4, command 0x86 and
 * checksum, carrying no parameters. The answer is read from the GetModeHistorySts reply through
 * GetCmdObject, and SetCmdObject has nothing to set.
 */
using System;
using System.IO;
using Newtonsoft.Json;

namespace DranoVo
{
    [JsonObject(MemberSerialization.OptIn)]
    public class GetModeHistoryCmd : Command
    {
        static readonly int MIN_CMD_LENGTH = 4;

        public GetModeHistoryCmd()
        {
            this.CmdId = CommandId.GET_MODE_HISTORY;
            this.SetStatus(new GetModeHistorySts(DevId));
            this.SetLength(MIN_CMD_LENGTH);
        }

        internal GetModeHistoryCmd(DeviceId devId) : base(new GetModeHistorySts(devId), MIN_CMD_LENGTH, CommandId.GET_MODE_HISTORY, devId)
        {
        }

        public override MemoryStream GetCmdMsg()
        {
            MemoryStream buff = base.GetCmdMsg();
            buff.WriteByte(Command.GetCheckSum(buff));
            return buff;
        }

        public override Command CloneCommand()
        {
            // The clone gets its own new status object, so it does not share the reply held by
            // this one.
            return new GetModeHistoryCmd(DevId);
        }

        public override Object GetCmdObject()
        {
            return ((GetModeHistorySts)(this.GetStatus())).GetModeHistory();
        }

        public override void SetCmdObject(Object obj)
        {
        }

    }
}
