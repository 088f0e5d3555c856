/*
 * Requests one page of protocol data: device, length 5, command 0x91, the page number and a
 * checksum. The page is the only setting, set directly or through SetCmdObject, and clones keep
 * it; the result comes from the GetProtoDataSts reply.
 */
using System;
using System.IO;
using Newtonsoft.Json;

namespace DranoVo
{
    [JsonObject(MemberSerialization.OptIn)]
    public class GetProtoDataCmd : Command
    {
        static readonly int MIN_CMD_LENGTH = 5;
        [JsonProperty]
        public int ProtocolPage { get; set; }

        public GetProtoDataCmd()
        {
            this.CmdId = CommandId.GET_PROTOCOL_DATA;
            this.SetStatus(new GetProtoDataSts(DevId));
            this.SetLength(MIN_CMD_LENGTH);
            ProtocolPage = 0;
        }

        internal GetProtoDataCmd(DeviceId devId) : base(new GetProtoDataSts(devId), MIN_CMD_LENGTH, CommandId.GET_PROTOCOL_DATA, devId)
        {
            ProtocolPage = 0;
        }

        public override Command CloneCommand()
        {
            GetProtoDataCmd cmd = new GetProtoDataCmd(DevId);
            cmd.ProtocolPage = this.ProtocolPage;
            return cmd;
        }

        public override MemoryStream GetCmdMsg()
        {
            MemoryStream buff = base.GetCmdMsg();
            // Only the low byte of the page is sent, so page 300 goes out as 44.
            buff.WriteByte((byte)ProtocolPage);
            buff.WriteByte(Command.GetCheckSum(buff));
            return buff;
        }

        public override Object GetCmdObject()
        {
            return ((GetProtoDataSts)(this.GetStatus())).GetProtocolData();
        }

        public override void SetCmdObject(Object obj)
        {
            // Unboxing needs a boxed int; any other type throws InvalidCastException.
            ProtocolPage = (int)obj;
        }

    }
}
