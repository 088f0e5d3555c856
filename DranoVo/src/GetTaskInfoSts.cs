/*
 * Receives one CPU task's statistics. A DONE reply is parsed into the held CpuTask in place, so an
 * object already obtained from GetTask sees the update. SetTask swaps in another instance to be
 * filled by the next reply.
 */
using System;
using System.IO;
using Newtonsoft.Json;
  
namespace DranoVo
{
  [JsonObject(MemberSerialization.OptIn)]
public class GetTaskInfoSts : Status, IStatus
{
    private static readonly int MIN_STS_LENGTH = 28;
    
    //
    // private
    //
    [JsonProperty]
	private CpuTask task;

	internal GetTaskInfoSts(DeviceId devId)
                : base(StatusId.DEV_NOT_SUPPORTED, GetTaskInfoSts.MIN_STS_LENGTH, CommandId.GET_TASK_INFO, devId)
            {
			    task = new CpuTask();
		    }

		    /*
		     * ----------------------------------------
		     * - Public Methods
		     */
		    public CpuTask GetTask()
            {
			    return task;
		    }

		    public void SetTask(CpuTask task)
            {
			    this.task = task;
		    }

		    public override void HandleStsMsg(MemoryStream buff)
            {
		   	    base.HandleStsMsg(buff);

		        if (GetStsId().Equals(StatusId.DONE))
                {
				    // Reads the 23 task bytes starting just after the status byte, where the base
				    // handler leaves buff.
				    task.HandleTaskBuff(buff);
			    }
		    }
}
}
