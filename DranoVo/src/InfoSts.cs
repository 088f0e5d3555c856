using DranoVo;
using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;

namespace DranoVo
{
    using Newtonsoft.Json;

    [JsonObject(MemberSerialization.OptIn)]
    public class InfoSts : Status, IStatus
    {
        private static readonly int STS_LENGTH = 14;

        [JsonProperty]
        private DeviceInfo info;


        internal InfoSts(DeviceId devId)
            : base(StatusId.DEV_NOT_SUPPORTED, InfoSts.STS_LENGTH, CommandId.GET_INFO, devId)
        {
            this.info = new DeviceInfo();
        }

        // interprets message from the device with Bytes as input.
        public override void HandleStsMsg(MemoryStream buff) 
        {
            base.HandleStsMsg(buff);

            // Only interpret the info if the status succeeded
            if (GetStsId().Equals(StatusId.DONE))
            {
                // Stamps the device, which may have been taken from the reply header.
                info.Id = DevId;
                info.InterpretInfo(buff);
            }
        }

        // returns the device info
        public DeviceInfo GetInfo() 
        {
            return info;
        }
    }
}
