/*
 * Requests version information in a six-byte message: device, length 6, command 0x84, two flag
 * bytes and a checksum. Each flag byte is 1 when its Fetch property is true and 0 otherwise, MCU
 * name first, then console name. The reply's VersionInfo is what GetCmdObject returns.
 */
using System;
using System.IO;
using Newtonsoft.Json;

namespace DranoVo
{
    [JsonObject(MemberSerialization.OptIn)]
    public class GetVersionInfoCmd : Command
    {
        static readonly int CMD_LENGTH = 6;


        [JsonProperty]
        public Boolean FetchMcuName { get; set; }

        [JsonProperty]
        public Boolean FetchConsoleName { get; set; }

        public GetVersionInfoCmd()
        {
            this.CmdId = CommandId.GET_VERSION_INFO;
            this.SetStatus(new GetVersionInfoSts(DevId));
            this.SetLength(CMD_LENGTH);
            this.FetchMcuName = false;
            this.FetchConsoleName = false;
        }

        internal GetVersionInfoCmd(DeviceId devId) : base(new GetVersionInfoSts(devId), CMD_LENGTH, CommandId.GET_VERSION_INFO, devId)
        {
        }

        public override MemoryStream GetCmdMsg()
        {
            MemoryStream buff = base.GetCmdMsg();
            // The flag bytes sit at fixed positions in the message, so they must stay in this
            // order ahead of the checksum.
            if (this.FetchMcuName)
            {
                buff.WriteByte(0x01);
            }
            else
            {
                buff.WriteByte(0x00);
            }

            if (this.FetchConsoleName)
            {
                buff.WriteByte(0x01);
            }
            else
            {
                buff.WriteByte(0x00);
            }
            buff.WriteByte(Command.GetCheckSum(buff));
            return buff;
        }

        public override Command CloneCommand()
        {
            // Only the device is copied; the clone starts with both Fetch flags false.
            return new GetVersionInfoCmd(DevId);
        }

        public override Object GetCmdObject()
        {
            return ((GetVersionInfoSts)(this.GetStatus())).VersionInfo;
        }

        public override void SetCmdObject(Object obj)
        {
        }

    }
}
