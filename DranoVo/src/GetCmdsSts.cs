/*
 * Collects the command codes a device reports as supported. Each byte after the header of a DONE
 * reply is mapped through CommandId.GetCommandId into a set that persists across replies, so
 * duplicates are dropped.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
  
namespace DranoVo
{
  [JsonObject(MemberSerialization.OptIn)]
public class GetCmdsSts : Status, IStatus
{
    private static readonly int MIN_STS_LENGTH = 5;
        [JsonProperty]
        private HashSet<CommandId> commandList;

         internal GetCmdsSts(DeviceId devId)
	        : base(StatusId.DEV_NOT_SUPPORTED, GetCmdsSts.MIN_STS_LENGTH, CommandId.GET_SUPPORTED_COMMANDS, devId)
        {
		    commandList = new HashSet<CommandId>();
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
                // Reads GetLength() minus 5 bytes, using the length the base handler took from the
                // reply. A reported length of 9 yields 4 codes; a length of 5 or less yields none.
                for (int i = GetCmdsSts.MIN_STS_LENGTH; i < GetLength(); i++)
                {
				    commandList.Add(CommandId.GetCommandId(buff.ReadByte()));
			    }
		    }
	    }

	    /**
	     * Retrieves a set of commands supported by the device
	     * @return a set of commands the device supports
	     */
	    public HashSet<CommandId> GetSupportedCommands()
	    {
		    return commandList;
	    }
}
}
