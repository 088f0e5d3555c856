using System;
using System.Text;

namespace DranoVo
{
    /// <summary>
    /// Collects link statistics for one command handler: success and failure counts, byte totals,
    /// summed round-trip and queue-delay ticks, and missed deadlines. Counters are plain properties
    /// with no locking.
    /// </summary>
    public class CommIntegrityChecker
    {

        public int SuccessfulCommands { set; get; }
        public int FailedCommands { set; get; }
        public int MissedDeadlineCount { set; get; }
        public long NumberOfBytesSent { set; get; }

        public long NumberOfBytesReceived { set; get; }

        public long TotalNumberOfBytesSentAndReceived { set; get; }

        public long AverageCommandTimeSum { set; get; }
        public long NumberOfSamples { set; get; }
        public long DelayToSendTimeSum { set; get; }
        public long DelayNumberOfSamples { set; get; }

        public DateTime TempStartTime { set; get; }
        public DateTime AppUpTime { set; get; }
        /// <summary>
        /// Starts from zeroed counters with the up time set to construction time.
        /// </summary>
        public CommIntegrityChecker()
        {
            ResetValues();
        }


        //this will reset all misc values in the app so we can get new fresh performance.
        public void ResetValues()
        {

            SuccessfulCommands = 0;
            FailedCommands = 0;
            MissedDeadlineCount = 0;
            NumberOfBytesSent = 0;
            NumberOfBytesReceived = 0;
            TotalNumberOfBytesSentAndReceived = 0;
            AverageCommandTimeSum = 0;
            NumberOfSamples = 0;
            DelayToSendTimeSum = 0;
            DelayNumberOfSamples = 0;
            // A zero-tick start time marks "no send started yet", which StopSendMsg checks before
            // timing a sample.
            TempStartTime = new DateTime(0);
            // Restarting the up time also restarts the data-rate window used in ToString.
            AppUpTime = DateTime.Now;
        }

        //a command was queued again before its previous send went out
        public void MissedDeadline()
        {
            MissedDeadlineCount++;
        }
    
        //we have started sending a command stat the time in
        public void StartSendMsg(FitProCmd cmd )
        {
            
                TempStartTime = DateTime.Now;
                // Bytes sent are taken from the stream position, so the command message must
                // already be written and not rewound when this is called.
                var tempSendBytes = cmd.GetCommand().GetCmdMsg().Position;
                
                NumberOfBytesSent = NumberOfBytesSent + tempSendBytes;
                TotalNumberOfBytesSentAndReceived = TotalNumberOfBytesSentAndReceived + tempSendBytes;
  
        }

        //we have stopped sending a command stat the time in
        public void StopSendMsg(FitProCmd cmd)
        {
            
                var tempStopTime = DateTime.Now;
                // Skips timing when no send was started since the last reset, so a stale zero
                // start time cannot add a huge sample.
                if (TempStartTime.Ticks != 0 && tempStopTime.Ticks != 0)
                {
                    //A divibide by errror can happen durring the timer if they are the same time.
                    if (tempStopTime.Ticks > TempStartTime.Ticks)
                    {
                        // Only a strictly positive duration is counted; equal clock readings add
                        // neither time nor a sample.
                        long tempTicks = tempStopTime.Ticks - TempStartTime.Ticks;
                        TimeSpan timeToSendAndReceiveCmd = new TimeSpan(tempTicks);
                        AverageCommandTimeSum = AverageCommandTimeSum + timeToSendAndReceiveCmd.Ticks;
                        NumberOfSamples++;
                    }    
                }
                //add the bytes to the counters. 
                NumberOfBytesReceived = NumberOfBytesReceived + cmd.GetCommand().GetStatus().GetLength();
                // Adds the received size to the combined total, so the combined total counts sent
                // plus received bytes, e.g. 10 sent and 6 received gives 16.
                TotalNumberOfBytesSentAndReceived = TotalNumberOfBytesSentAndReceived + cmd.GetCommand().GetStatus().GetLength();
          
        


            //get the Sts and increment the success/fail counters.
            var sts = cmd.GetCommand().GetStatus();
            // Only COMM_FAILED, FAILED and WTF count as failures; every other status, including
            // IN_PROGRESS and SECURITY_BLOCK, counts as a success.
            if (sts.GetStsId() == StatusId.COMM_FAILED || sts.GetStsId() == StatusId.FAILED || sts.GetStsId() == StatusId.WTF)
            {
                FailedCommands++;
            }
            else
            {
                SuccessfulCommands++;
            }
        }

        /// <summary>
        /// Mean round trip in ticks, e.g. a sum of 300000 ticks over 3 samples gives 100000 ticks,
        /// which is 10 ms.
        /// </summary>
        public TimeSpan GetAverageCmdTime()
        {
            try
            {
                // With no samples the long division throws DivideByZeroException, which is turned
                // into a zero span.
                return new TimeSpan(AverageCommandTimeSum / NumberOfSamples);
            }
            catch (Exception e)
            {
                return new TimeSpan(0);
            }
        }

        /// <summary>
        /// Records how long a command waited in the queue, in ticks; a stop before the start adds a
        /// negative amount.
        /// </summary>
        public void AddDelayTime(long startTicks, long stopTicks)
        {
            var tempticks = stopTicks - startTicks;
            DelayToSendTimeSum = DelayToSendTimeSum + tempticks;
            DelayNumberOfSamples++;
        }

        public TimeSpan GetAverageDelayTime()
        {
            try
            {
                return new TimeSpan(DelayToSendTimeSum / DelayNumberOfSamples);
            }
            catch (Exception e)
            {
                return new TimeSpan(0);
            }
        }

        public double GetSuccessRate()
        {
            // With nothing counted yet the rate is reported as 100 percent.
            if (SuccessfulCommands + FailedCommands == 0)
            {
                //if we have sent no commands we claim to be at 100 percent success
                return 1.0;
            }
            else {
                double totalCommandCount = SuccessfulCommands + FailedCommands;
                // Adding 0.0 forces floating point division, e.g. 9 of 10 gives 0.9 rather than 0.
                return (SuccessfulCommands + 0.0) / totalCommandCount;
            }
        }

        public override String ToString()
        {

            var gatheredString = new StringBuilder();
            
            gatheredString.AppendLine("SuccessRate:" + (GetSuccessRate()*100) + "%");
            // Milliseconds is only the millisecond component of the span, so averages of one
            // second or more wrap, e.g. 1.25 s shows as 250 ms.
            gatheredString.AppendLine("AverageCmdTime:" + GetAverageCmdTime().Milliseconds + "ms");
            gatheredString.AppendLine("Average Delay Time(Still needs finer attention):" + GetAverageDelayTime().Milliseconds + "ms");
            // Before any send this subtracts the zero start time, so it shows the whole time since
            // year one.
            gatheredString.AppendLine("Time since start of last Send:" + (DateTime.Now - TempStartTime).TotalMilliseconds + "ms");
            gatheredString.AppendLine("Command Missed Deadline Count:" + MissedDeadlineCount);
            gatheredString.AppendLine("Number of commands send/received:" + (SuccessfulCommands + FailedCommands));
            gatheredString.AppendLine("Number of Successful:" + SuccessfulCommands);
            gatheredString.AppendLine("Number of Failed:" + FailedCommands);
            gatheredString.AppendLine();
            gatheredString.AppendLine("Byte Count Data");
            gatheredString.AppendLine("Number Of Bytes Sent:" + NumberOfBytesSent);
            gatheredString.AppendLine("Number Of Bytes Received:" + NumberOfBytesReceived);
            gatheredString.AppendLine("Number Of Bytes Sent and Received:" + TotalNumberOfBytesSentAndReceived);
            double TotalTimeSinceStart = (DateTime.Now - AppUpTime).TotalSeconds;
            //we assume failed commands are a result of either a timeout or failed communication. so can add them as transmited bytes 
            double transmissionRateSinceStartOfConnection = TotalNumberOfBytesSentAndReceived;
            // Bytes per second since the last reset, e.g. 5000 bytes over 10 s gives 500.
            transmissionRateSinceStartOfConnection /= TotalTimeSinceStart;
            gatheredString.AppendLine("Data Rate since startup Bytes/Secs:" + transmissionRateSinceStartOfConnection);
            gatheredString.AppendLine("App Connection Up Time:" + TotalTimeSinceStart + "sec");
            return gatheredString.ToString();
        }
    }
}
