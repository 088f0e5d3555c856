/*
 * Decodes a device's mode history into an ordered list of ModeId values. The list is emptied on
 * every reply, so a failed reply leaves it empty rather than holding old modes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
  
namespace DranoVo
{
  [JsonObject(MemberSerialization.OptIn)]
public class GetModeHistorySts : Status, IStatus
{
    private static readonly int MIN_STS_LENGTH = 6;

    [JsonProperty]
    private List<ModeId> modesList;

    internal GetModeHistorySts(DeviceId devId)
	    : base(StatusId.DEV_NOT_SUPPORTED, MIN_STS_LENGTH, CommandId.GET_MODE_HISTORY, devId)
    {
			    modesList = new List<ModeId>();
	    }

	    /*
	     * ----------------------------------------
	     * - Public Methods
	     */
	    public override void HandleStsMsg(MemoryStream buff) 
        {
		    base.HandleStsMsg(buff);

		    modesList.Clear();
		    if (GetStsId().Equals(StatusId.DONE))
		    {
                // The first payload byte counts the mode bytes that follow. At end of stream,
                // ReadByte gives -1 and the loop is skipped.
                int length = buff.ReadByte();
                for (int i = 0; i < length; i++)
                {
                    this.modesList.Add(ModeId.GetEnumFromId(buff.ReadByte()));
			    }
		    }
	    }

	    /**
	     * @return the modesList
	     */
	    public List<ModeId> GetModeHistory()
	    {
		    return modesList;
	    }
}
}
