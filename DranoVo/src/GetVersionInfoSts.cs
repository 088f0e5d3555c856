/*
 * Holds version details for a device. The VersionInfo object exists from construction, and a DONE
 * reply has it parse the bytes that follow the header in place.
 */
using System;
using System.IO;
using Newtonsoft.Json;

namespace DranoVo
{
  [JsonObject(MemberSerialization.OptIn)]
public class GetVersionInfoSts : Status, IStatus
{
    private static readonly int STS_LENGTH = 27;

	    /*
	     * ----------------------------------------
	     * - Variables
	     */
        [JsonProperty]
        public VersionInfo VersionInfo { get;  internal set; }

	    /*
	     * ----------------------------------------
	     * - Constructors
	     */
	    internal GetVersionInfoSts(DeviceId devId)
	        : base(StatusId.DEV_NOT_SUPPORTED, GetVersionInfoSts.STS_LENGTH, CommandId.GET_VERSION_INFO, devId)
        {
            this.VersionInfo = new VersionInfo();
	    }

	    /*
	     * ----------------------------------------
	     * - Public Methods
	     */
	    public override void HandleStsMsg(MemoryStream buff)
        {
		    base.HandleStsMsg(buff);

		    if (GetStsId().Equals(StatusId.DONE))
            {
                // Any other status leaves the earlier VersionInfo contents untouched, since
                // nothing here resets them.
                this.VersionInfo.HandleStsMsg(buff);
            }
	    }
}
}
