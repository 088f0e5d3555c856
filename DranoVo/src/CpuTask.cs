/*
 * Holds timing statistics for one device CPU task, filled by HandleTaskBuff from a binary reply
 * and shown by ToString. Tick counts from the wire become milliseconds through MainClkFrequency,
 * which the buffer does not carry, so it must be set before ToString gives finite times. The copy
 * constructor duplicates every property, so a snapshot can be kept while the original is refilled.
 */
using System;
using System.IO;
using Newtonsoft.Json;

namespace DranoVo
{
  [JsonObject(MemberSerialization.OptIn)]
public class CpuTask
{
        [JsonProperty]
        public int TaskIndex { get; set; }
        [JsonProperty]
        public int Interval { get; set; }
        [JsonProperty]
        public bool ExecutionFlag { get; set; }
        [JsonProperty]
        public int RecentTime { get; set; }
        [JsonProperty]
        public int WorseTime { get; set; }
        [JsonProperty]
        public int BestTime { get; set; }
        [JsonProperty]
        public int NumberOfCalls { get; set; }
        [JsonProperty]
        public int NumberOfMisses { get; set; }
        [JsonProperty]
        public TaskId Id { get; set; }
        [JsonProperty]
        public double MainClkFrequency { get; set; }

        /**
         * No-arg constructor for CpuTask without any args
         * 
         * There is no need for individual parameters to specify because of how CpuTask is used in other classes
         */
        public CpuTask()
        {
            this.TaskIndex = 0;
            this.Interval = 0;
            this.ExecutionFlag = false;
            this.RecentTime = 0;
            this.WorseTime = 0;
            this.BestTime = 0;
            this.NumberOfCalls = 0;
            this.NumberOfMisses = 0;
            this.NumberOfMisses = 0;
            this.NumberOfMisses = 0;
            this.Id = TaskId.UNKNOWN;
            this.MainClkFrequency = 0;
        }

        /**
         * Copy constructor for CpuTask
         */
        public CpuTask(CpuTask originalTask)
        {
            this.TaskIndex = originalTask.TaskIndex;
            this.Interval = originalTask.Interval;
            this.ExecutionFlag = originalTask.ExecutionFlag;
            this.RecentTime = originalTask.RecentTime;
            this.WorseTime = originalTask.WorseTime;
            this.BestTime = originalTask.BestTime;
            this.NumberOfCalls = originalTask.NumberOfCalls;
            this.NumberOfMisses = originalTask.NumberOfMisses;
            this.Id = originalTask.Id;
            this.MainClkFrequency = originalTask.MainClkFrequency;
        }

        /// <summary>
        /// Reads 23 little-endian bytes from the stream's current position: index (1), interval
        /// (2), execution flag (1), worst, best and recent time (4 each), calls (4), misses (2) and
        /// task id (1). The caller must first position buff at the first payload byte.
        /// </summary>
        public void HandleTaskBuff(System.IO.MemoryStream buff)
        {
            BinaryReader br = new System.IO.BinaryReader(buff);
		    TaskIndex = br.ReadByte();
		    Interval = br.ReadUInt16();
		    // Only exactly 0x01 counts as executing; any other byte gives false.
		    ExecutionFlag = (br.ReadByte() == 0x01);

		    WorseTime = br.ReadInt32();
		    BestTime = br.ReadInt32();
		    RecentTime = br.ReadInt32();

		    NumberOfCalls = br.ReadInt32();
		    NumberOfMisses = br.ReadUInt16();

		    Id = TaskId.GetTaskId(br.ReadByte());
	    }

	    public override String ToString()
	    {
		    String strOut = "";
		    // Milliseconds per clock tick. For example, a 2,000,000 Hz clock gives 0.0005, so
		    // RecentTime 4000 prints as 2.000mSec. With the default frequency of 0, the division
		    // gives positive infinity.
		    Double mSPT = 1000.0 / MainClkFrequency;

		    strOut = Id.Description + "(" + TaskIndex + ")";
		    strOut += ", Interval=" + Interval;

		    if (NumberOfCalls != 0)
		    {
			    Double temp = (double)RecentTime*mSPT;
			    strOut += ", Recent=" + temp.ToString("F3") + "mSec";

			    temp = (double)WorseTime*mSPT;
			    strOut += ", Worse=" + temp.ToString("F3") + "mSec";

			    temp = (double)BestTime*mSPT;
			    strOut += ", mBestTime=" + temp.ToString("F3") + "mSec";
		    }

		    strOut += ", mNumberOfCalls=" + NumberOfCalls;
		    strOut += ", mNumberOfMisses=" + NumberOfMisses;

		    Double calculatedValue = (double)NumberOfMisses;
		    // Misses as a fraction of all attempts: 1 miss and 3 calls gives 0.25. When both are
		    // zero the result is NaN, but the branch below then prints the zero case.
		    calculatedValue /= (NumberOfMisses + NumberOfCalls);

		    if (NumberOfMisses == 0)
		    {
			    strOut += ", Missed (0%)";
		    }
		    else
		    {
			    strOut += ", Missed (" + calculatedValue.ToString("F3") + "%)";
		    }

		    if (ExecutionFlag)
		    {
			    strOut += ", EXE";
		    }

		    strOut += "\n";

		    return strOut;
	    }
}
  
}
