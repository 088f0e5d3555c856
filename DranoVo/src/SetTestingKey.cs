/*
 * Records whether the device reports the testing key as supported. A DONE reply sets the flag from
 * one payload byte, other statuses leave it as it was, and SetIsKeySupported lets a caller
 * override it.
 */
using System;
using System.IO;
using Newtonsoft.Json;

namespace DranoVo
{
  [JsonObject(MemberSerialization.OptIn)]
public class SetTestingKey : Status, IStatus
{
        [JsonProperty]
        private Boolean isKeySupported;
        private static readonly int MIN_STS_LENGTH = 6;

	    /*
	     * ----------------------------------------
	     * - Constructors
	     */

	    internal SetTestingKey(DeviceId devId)
                : base(StatusId.DEV_NOT_SUPPORTED, SetTestingKey.MIN_STS_LENGTH, CommandId.SET_TESTING_KEY, devId)
            {
			    isKeySupported = false;
		    }

		    /*
		     * ----------------------------------------
		     * - Public Methods
		     */
		    public Boolean IsIsKeySupported()
            {
			    return isKeySupported;
		    }

		    public void SetIsKeySupported(Boolean mIsKeySupported)
            {
			    this.isKeySupported = mIsKeySupported;
		    }

		    public override void HandleStsMsg(MemoryStream buff)
            {
                base.HandleStsMsg(buff);

		        if (GetStsId().Equals(StatusId.DONE))
                {
                    // Only 0x01 means supported; 0x00, any other value, or -1 at end of stream
                    // gives false.
                    if (buff.ReadByte() == 0x01)
                    {
					    isKeySupported = true;
				    }
				    else
                    {
					    isKeySupported = false;
				    }
			    }
		    }
}
}
