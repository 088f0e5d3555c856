/*
 * Parses the reply to a calibrate command: the base Status handler checks and consumes the header,
 * and only a DONE reply yields a single data byte, which is kept as an int for GetCalResponseData.
 */
using System;
using System.IO;
using Newtonsoft.Json;

namespace DranoVo
{
  [JsonObject(MemberSerialization.OptIn)]
public class CalibrateSts : Status, IStatus
{
    private static readonly int STS_LENGTH = 6;

	    /*
	     * ----------------------------------------
	     * - Variables
	     */
        [JsonProperty]
        private int calibrationResponseData;

	    /*
	     * ----------------------------------------
	     * - Constructors
	     */

	    internal CalibrateSts(DeviceId devId)
            : base(StatusId.DEV_NOT_SUPPORTED, CalibrateSts.STS_LENGTH, CommandId.CALIBRATE, devId)
        {
            this.calibrationResponseData = 0;
        }

	    /*
	     * ----------------------------------------
	     * - Public Methods
	     */

	    public int GetCalResponseData()
        {
		    return calibrationResponseData;
	    }


	    public override void HandleStsMsg(MemoryStream buff)
        {
		    base.HandleStsMsg(buff);

		    if (GetStsId().Equals(StatusId.DONE))
            {
			    // Stream.ReadByte returns -1 when the reply ends here, so the stored value can be
			    // -1. It stays 0 for any status other than DONE.
			    this.calibrationResponseData = buff.ReadByte();
		    }
	    }
}
}
