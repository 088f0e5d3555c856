/*
 * Status for replies with no command (CommandId.NONE) and no payload; the inherited base handler
 * does all the parsing.
 */
using Newtonsoft.Json;


namespace DranoVo
{
public class NoStatusSts : Status, IStatus
{
    private static readonly int STS_LENGTH = 5;

	    /*
	     * ----------------------------------------
	     * - Constructors
	     */
	    internal NoStatusSts(DeviceId devId)
        : base(StatusId.DEV_NOT_SUPPORTED, NoStatusSts.STS_LENGTH, CommandId.NONE, devId)
	    {

	    }
}
}
