/*
 * Parses the serial number reply: once the base status reads as DONE, a length byte follows, then
 * that many serial number bytes, which are kept in serialNumber.
 */
using Newtonsoft.Json;
using System.IO;

namespace DranoVo
{
    [JsonObject(MemberSerialization.OptIn)]
    public class GetSerialNumberSts : Status, IStatus
    {
        [JsonProperty]
        private byte[] serialNumber;
        private static readonly int STS_LENGTH = 18;

        /// <summary>
        /// Starts as DEV_NOT_SUPPORTED, so GetSerialNumber returns null until a DONE reply is
        /// handled.
        /// </summary>
        internal GetSerialNumberSts(DeviceId devId) : base(StatusId.DEV_NOT_SUPPORTED, STS_LENGTH, CommandId.GET_SERIAL_NUMBER, devId) { }

        public byte[] GetSerialNumber()
        {
            return serialNumber;
        }


        public override void HandleStsMsg(MemoryStream buff)
        {
            byte[] bytes = buff.ToArray();
            base.HandleStsMsg(buff);
            if (GetStsId() == StatusId.DONE)
            {//get the serial number
                BinaryReader reader = new BinaryReader((Stream)buff);
                // A length byte of 5 yields a five-byte array filled from the next five bytes.
                int length = reader.ReadByte();
                serialNumber = new byte[length];
                for (int i = 0; i < length; i++)
                {
                    serialNumber[i] += reader.ReadByte();
                }
            }
        }
    }
}
