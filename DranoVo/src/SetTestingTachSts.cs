/*
 * Status for the set-testing-tach command, which reads no payload. Success or failure comes only
 * from what the base handler decodes from the header.
 */
using System.IO;
using Newtonsoft.Json;

namespace DranoVo
{
    [JsonObject(MemberSerialization.OptIn)]
public class SetTestingTachSts : Status, IStatus
{
        private static readonly int MIN_STS_LENGTH = 5;

	    /*
	     * ----------------------------------------
	     * - Constructors
	     */
	    internal SetTestingTachSts(DeviceId devId)
	        : base(StatusId.DEV_NOT_SUPPORTED, SetTestingTachSts.MIN_STS_LENGTH, CommandId.SET_TESTING_TACH, devId)
	    {
	    }

	    /*
	     * ----------------------------------------
	     * - Public Methods
	     */

	    public override void HandleStsMsg(MemoryStream buff)
        {
		    base.HandleStsMsg(buff);
	    }
	}
}
