using System;
using System.IO;
using Newtonsoft.Json;
  
namespace DranoVo
{
    [JsonObject(MemberSerialization.OptIn)]
public class GetSysInfoSts : Status, IStatus
{
    private static readonly int STS_LENGTH = 24;

        // Setting up a UnlockStatus to determine the different states
        // of being unlocked
        public enum UnlockStatus
        {
            InvalidKey,
            Unlocked,
            VersionUpdated,
            // The console reports it has no lock; added after the others so their wire values stay.
            NotLocked,
            // The same state as InvalidKey, under the name the unlock path uses.
            WrongKey = InvalidKey,
        }

        /*
         * ----------------------------------------
         * - Variables
         */
        [JsonProperty]
        private SysDevInfo systemDeviceInfo;

        [JsonProperty]
        public Boolean UnlockingResponse { get; set; }

        [JsonProperty]
        public Boolean IsUnlocked { get; set; }

        [JsonProperty]
        public int UnlockedKey { get; set; }

        [JsonProperty]
        public int ConsoleVersion { get; set; }

        [JsonProperty]
        public UnlockStatus UnlockState { get; set; }


        /**
         * Get System Information Status Constructor
         * 
         * The constructor for the Get Status Info class
         * 
         */
        internal GetSysInfoSts(DeviceId devId)
            : base(StatusId.DEV_NOT_SUPPORTED, GetSysInfoSts.STS_LENGTH, CommandId.GET_SYSTEM_INFO, devId)
        {
            IsUnlocked = false;
        }

        /**
         *  returns the Struct SysDevInfo
         */
        public SysDevInfo GetSysDevInfo()
        {
            return systemDeviceInfo;
        }

        /**
         *  interprets the system's info
         */
        public override void HandleStsMsg(MemoryStream buff)
        {
            base.HandleStsMsg(buff);

            if (GetStsId().Equals(StatusId.DONE))
            {
                // Stays null unless the reply is DONE.
                systemDeviceInfo = new SysDevInfo(buff);
            }

            // Independent of the DONE check; the caller sets UnlockingResponse before handling,
            // and the bytes are read straight after SysDevInfo.
            if (UnlockingResponse)
            {
                ConsoleVersion = buff.ReadByte();

                // After ConsoleVersion:
                // 5 = unlockKey1
                // 6 = unlockKey2
                // 7 = unlockStatus

                UnlockedKey = buff.ReadByte();
                // A byte beyond the enum range is cast as is, unchecked.
                UnlockState = (UnlockStatus)buff.ReadByte();
            }
        }

}
}
