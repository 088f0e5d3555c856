/*
 * Wraps the speed and grade limit table read from a device reply. The table is built from the
 * stream only when the status is DONE. GetSpeedLimitTable therefore returns null until such a
 * reply arrives, and each later DONE reply replaces the table.
 */
using System;
using System.Linq;
using System.IO;
using Newtonsoft.Json;
  
namespace DranoVo
{
  [JsonObject(MemberSerialization.OptIn)]
public class GetSpdGradeLimitSts : Status, IStatus
{
    private static readonly int MIN_STS_LENGTH = 6;

        [JsonProperty]
        private SpdGradeLimitTable speedLimitTable;

        internal GetSpdGradeLimitSts(DeviceId devId)
	                : base(StatusId.DEV_NOT_SUPPORTED, GetSpdGradeLimitSts.MIN_STS_LENGTH, CommandId.GET_SPEED_GRADE_LIMIT, devId)
        {
	   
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
			    speedLimitTable = new SpdGradeLimitTable(buff);
		    }
	    }

	    /**
	     * Returns the speed and grade limit table
	     * @return SpdGradeLimitTable read from the device
	     */
	    public SpdGradeLimitTable GetSpeedLimitTable()
	    {
		    return speedLimitTable;
	    }
}
}
