/*
 * Builds a request for one CPU task's info: a header, the task index as one byte, then a checksum.
 * The reply goes into a GetTaskInfoSts, whose task GetCmdObject returns.
 */
using Newtonsoft.Json;
using System.IO;

namespace DranoVo
{
	[JsonObjectAttribute(MemberSerialization.OptIn)]
	public class GetTaskInfoCmd : Command
	{
		private static readonly int CMD_LENGTH = 5; 

		[JsonProperty]
		public int TaskIndex { get; set;}

		public GetTaskInfoCmd ()
		{
			CmdId = CommandId.GET_TASK_INFO;
			SetStatus(new GetTaskInfoSts(DevId));
			SetLength(CMD_LENGTH);

			TaskIndex = 0;
		}

		internal GetTaskInfoCmd (DeviceId devId) : base(new GetTaskInfoSts(devId), CMD_LENGTH, CommandId.GET_TASK_INFO, devId)
		{
		}

		public override MemoryStream GetCmdMsg ()
		{
			MemoryStream request = base.GetCmdMsg();
			// Only the low byte is sent, so indexes above 255 wrap; for example, 300 becomes 44.
			request.WriteByte((byte) TaskIndex);
			request.WriteByte(GetCheckSum(request));

			return request;
		}

		public override Command CloneCommand ()
		{
			GetTaskInfoCmd t = new GetTaskInfoCmd(DevId);
			t.TaskIndex = TaskIndex;

			// The clone gets its own CpuTask, built from this command's current task through the
			// CpuTask constructor.
			CpuTask tempTask = ( (GetTaskInfoSts) GetStatus() ).GetTask();
			((GetTaskInfoSts) t.GetStatus()).SetTask(new CpuTask(tempTask));

			return t;
		}

		public override object GetCmdObject ()
		{
			return ( (GetTaskInfoSts) GetStatus() ).GetTask();
		}

		public override void SetCmdObject (object obj)
		{
			TaskIndex = (int) obj;
		}
	}
}
