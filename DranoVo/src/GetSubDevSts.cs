using DranoVo;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.NetworkInformation;

namespace DranoVo
{
        [JsonObject(MemberSerialization.OptIn)]
        public class GetSubDevSts : Status, IStatus
        {
            private static readonly int MIN_STS_LENGTH = 6;

            [JsonProperty]
            private HashSet<DeviceId> deviceList;

        /**
         * Get SupportedDeviceSts
         * 
         * Receive the DeviceId's supported by the main device
         */
        internal GetSubDevSts(DeviceId devId)
            : base(StatusId.DEV_NOT_SUPPORTED, GetSubDevSts.MIN_STS_LENGTH, CommandId.GET_SUPPORTED_DEVICES, devId)
        {
            deviceList = new HashSet<DeviceId>();
        }

        /**
        * Handles the reply by reading the MemoryStream buffer
        */
        public override void HandleStsMsg(MemoryStream buff)
        {
            base.HandleStsMsg(buff);

            // Only read the list if the status succeeded
            if (GetStsId().Equals(StatusId.DONE))
            {
                // Count byte, then one device id per byte. The set is not cleared, so handling
                // another reply adds to it.
                int length = buff.ReadByte();
                for (int i = 0; i < length; i++)
                {
                    deviceList.Add(DeviceId.GetDeviceId(buff.ReadByte()));
                }
            }
        }

        /**
        * returns the list of supported devices
        * @return Hash Set of supported devices
        */
        public HashSet<DeviceId> GetSubDevices()
        {
            return deviceList;
        }

        }
   
}
