/*
 * Requests the device's serial number: the message is the base command bytes plus a trailing
 * checksum, and the paired GetSerialNumberSts receives the reply that GetCmdObject later exposes.
 */
using Newtonsoft.Json;
using System.IO;

namespace DranoVo
{
    [JsonObject(MemberSerialization.OptIn)]
    public class GetSerialNumberCmd : Command
    {

        public GetSerialNumberCmd()
        {
            CmdId = CommandId.GET_SERIAL_NUMBER;
            SetStatus(new GetSerialNumberSts(DevId));
            SetLength (MIN_CMD_LENGTH);
        }

        internal GetSerialNumberCmd(DeviceId devId) : base(new GetSerialNumberSts(devId), MIN_CMD_LENGTH, CommandId.GET_SERIAL_NUMBER, devId) { }
 
        public override Command CloneCommand()
        {
            return new GetSerialNumberCmd(DevId);
        }

        private static readonly int MIN_CMD_LENGTH = 4;

        public override MemoryStream GetCmdMsg()
        {
            MemoryStream stream = base.GetCmdMsg();
            // The checksum is computed over the bytes already in the stream, so it must be
            // appended last.
            stream.WriteByte(GetCheckSum(stream));
            return stream;
        }
        public override object GetCmdObject()
        {
            return  ((GetSerialNumberSts)GetStatus()).GetSerialNumber();
        }


        public override void SetCmdObject(object obj)
        {
            // The request carries no payload, so any object passed in is ignored.
            return;
        }
    }
}
