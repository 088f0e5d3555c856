using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Linq;

namespace DranoVo
{
    /// <summary>
    /// Queues commands for one link and sends them in order on a background task. Single-send
    /// commands go straight into the queue; periodic commands get a timer that requeues them at
    /// each tick.
    /// </summary>
    public class FifoCmdHandler : IDisposable
    {

        /// <summary>
        /// The send queue; high priority commands go to the front. It is changed under lock(this).
        /// </summary>
        public LinkedList<FitProCmd> CommandList;
        /// <summary>
        /// Periodic commands keyed by their assigned index number.
        /// </summary>
        public Dictionary<long, FitProCmd> TimerCommandList;


        private IFitProComm CommunicationController;
        private Task commandSendTask;
        private Task commandCompleteTask;
        private long idAssigner;
        private CommIntegrityChecker communicationIntegrityChecker;
        private SendCmdQueue handleCommands;
        private bool senderIsRunning;
        private bool verbose
        { get; set; }


        public FifoCmdHandler() { }
        /// <summary>
        /// Index numbers start at 1 because zero marks a command that is not registered.
        /// </summary>
        public FifoCmdHandler(IFitProComm commController)
        {

            CommunicationController = commController;
            idAssigner = 1;
            CommandList = new LinkedList<FitProCmd>();
            verbose = false;
            communicationIntegrityChecker = new CommIntegrityChecker();
            handleCommands = new SendCmdQueue(Run);
            TimerCommandList = new Dictionary<long, FitProCmd>();

            senderIsRunning = false;
        }


        internal bool AddFitProCmd(FitProCmd cmd)
        {
            return AddFitProCmd(cmd, false);
        }
        public bool AddFitProCmd(FitProCmd cmd, Boolean highPriority)
        {
            // Periodic commands always go to the back of the queue, so high priority is only
            // allowed for single sends.
            if (highPriority && cmd.Frequency != 0)
            {
                throw new ArgumentException("Can't have a periodic High Priority command, only single send high priority cmds");
            }

            //make sure it's not already in the list.
            if (cmd.CommandIndexNumber != 0)
            {
                // A nonzero index means the command was already added; a periodic one is a
                // duplicate if its key is registered, and a single one is a duplicate if it is
                // still queued.
                if (cmd.Frequency != 0)
                {
                    //contains the Key
                    if (TimerCommandList.ContainsKey(cmd.CommandIndexNumber))
                    {
                        return false;
                    }
                }
                else if (CommandList.Contains(cmd))
                {
                    //already contained
                    return false;
                }
            }

            long writeSize = cmd.GetCommand().GetCmdMsg().Position;
            long readSize = 0;
            // The message must be strictly shorter than MAX_MSG_LENGTH; a message of exactly that
            // length is rejected too.
            if (writeSize >= Command.MAX_MSG_LENGTH)
            {
                throw new ArgumentException("Send Command is to Large(" + writeSize + ") Max length is " + Command.MAX_MSG_LENGTH + ").");
            }
            //check if it's a write Read CMD more checks
            if (cmd.GetCommand().GetCmdId() == CommandId.WRITE_READ_DATA)
            {
                // Write/read commands also bound the expected reply size by the same limit.
                readSize = ((WriteReadDataSts)cmd.GetCommand().GetStatus()).GetNumberOfExpectedBytes();
                if (readSize >= Command.MAX_MSG_LENGTH)
                {
                    throw new ArgumentException("Read Data Requested is to Large(" + readSize + ") Max length is " + Command.MAX_MSG_LENGTH + ").");
                }

            }


            if (cmd.Frequency != 0)
            {

                //set the value in the command
                cmd.CommandIndexNumber = idAssigner++;
                // The timer owns the repeat; nothing is queued here, and the first send happens
                // when the timer first calls back.
                cmd.CommandTimer = new FitProTimer(CmdTimerCallback, cmd, 1, cmd.Frequency);
                TimerCommandList[cmd.CommandIndexNumber] = cmd;
                // Wraps the id counter so it never overflows and never reaches zero.
                if (idAssigner == long.MaxValue)
                {
                    idAssigner = 1;
                }

            }
            else //single send command.
            {

                // Single sends take an id from the same counter but without the wrap check.
                cmd.CommandIndexNumber = idAssigner++;
                ProcessFitProCmd(cmd, highPriority);

            }
            if (verbose)
            {
                String tempMsg = "Added Cmd with index(" + cmd.CommandIndexNumber + ") WriteSize(" + writeSize + ")";

                if (readSize != 0)
                {
                    tempMsg = tempMsg + " ReadSize(" + readSize + ")";
                }

            }
            return true;
        }

        /// <summary>
        /// Unregisters a periodic command and resets its index to zero so it can be added again
        /// later. A single-send command is removed only if it has not yet been taken off the queue.
        /// </summary>
        public bool RemoveFitProCmd(FitProCmd cmd)
        {

            //check Timer Hash set.
            if (TimerCommandList.ContainsKey(cmd.CommandIndexNumber))
            {
                var containedCmd = TimerCommandList[cmd.CommandIndexNumber];
                TimerCommandList.Remove(cmd.CommandIndexNumber);
                // Stops the timer before dropping it, so the removed command is not sent again.
                // Clears both the stored instance and the caller's one, in case they are different
                // objects with the same index.
                containedCmd.CommandTimer?.Dispose();
                containedCmd.CommandTimer = null;
                containedCmd.CommandIndexNumber = 0;
                cmd.CommandTimer = null;
                cmd.CommandIndexNumber = 0;
                //check if it's still in the commandList and remove from there too.
                if (CommandList.Contains(cmd))
                {
                    lock (this)
                    {

                        CommandList.Remove(cmd);

                    }
                }
                return true;
            } // End Removal of the periodic
            else if (CommandList.Contains(cmd))
            {
                bool removedStatus;
                lock (this)
                {   
                        CommandList.Remove(cmd);
                        removedStatus = true;
                }
                return removedStatus;
            }

            return false;
        }
        /// <summary>
        /// Only periodic registrations are dropped, their timers stopped first so they are not
        /// sent again; queued commands are left as they are.
        /// </summary>
        public bool ClearAllCommands()
        {
            foreach (var timerCmd in TimerCommandList.Values)
            {
                timerCmd.CommandTimer?.Cancel();
            }
            TimerCommandList.Clear();
            return false;
        }

        /// <summary>    Sends a command Synchronously or asynchronously.. </summary>
        /// <param name="cmd">           Fit Pro Command to be sent </param>
        /// <param name="sendAsync">     . </param>
        /// <param name="timeout"> In ms. </param>
        /// <returns></returns>
        private bool SendCommand(FitProCmd cmd, Boolean sendAsync, int timeout = 0)
        {


            // WaitSpan holds the enqueue time as a tick count, so this records the time the
            // command spent in the queue.
            communicationIntegrityChecker.AddDelayTime(cmd.WaitSpan.Ticks, System.DateTime.Now.Ticks);
            cmd.IncrementCmdSentCounter();
       
            /* sending the command right now */
            MemoryStream cmdSendMsg = cmd.GetCommand().GetCmdMsg();
            //start the timer
            communicationIntegrityChecker.StartSendMsg(cmd);

            if (verbose)
            {
                var OutString = "FitPro Msg Sent dev(" + cmd.GetCommand().DevId.Description + ") cmd(" + cmd.GetCommand().GetCmdId().GetDescription() + ") raw Data{ ";
                foreach (byte b in cmdSendMsg.ToArray())
                {
                    OutString += b.ToString("X") + ", ";
                }
                OutString += "}";
            }
            // The status is preset to DONE; HandleReplyMsg changes it to COMM_FAILED when the
            // reply is missing or its first byte is zero.
            cmd.GetCommand().GetStatus().SetStsId(StatusId.DONE);

        
                if (sendAsync)
                {

                    var tcs = new TaskCompletionSource<bool>();
                    CommunicationController.SendAndReceiveAsyncMsg(cmdSendMsg, delegate (MemoryStream newBuffer) {
                        // SetResult throws if the task is already completed, so a second callback
                        // is ignored.
                        HandleReplyMsg(cmd, newBuffer); try { tcs.SetResult(true); } catch (Exception e) { }
                    });
                    if (timeout > 0)
                    {
                        // Returns false when no reply arrives within the timeout; the callback may
                        // still run later and update the command.
                        return tcs.Task.Wait(timeout);
                    }
                    else
                    {
                        // With no timeout this blocks until a reply arrives, with no upper bound.
                        return tcs.Task.Result;
                    }

                }
                else
                {
                    cmdSendMsg = CommunicationController.SendAndReceiveMsg(cmdSendMsg);
                    HandleReplyMsg(cmd, cmdSendMsg);
                    return true;
                }
    
        }
        
        private bool HandleReplyMsg(FitProCmd cmd, MemoryStream stream)
        {
            
            if (verbose)
            {
                String receivedMsg = "FitPro Msg Received dev(" + cmd.GetCommand().DevId.Description + ") cmd(" + cmd.GetCommand().GetCmdId().GetDescription() + ") raw Data{ ";
                foreach (var b in stream.ToArray())
                {
                    receivedMsg += b.ToString("X") + ", ";
                }
                receivedMsg += "}";
            }
            // Reading the first byte moves the stream position by one, so the status parser starts
            // reading after it.
            if (stream == null || stream.ReadByte() == 0)
            {
                cmd.GetCommand().GetStatus().SetStsId(StatusId.COMM_FAILED);
            }
            //measure the time to complete the command and add the bytes  
            communicationIntegrityChecker.StopSendMsg(cmd);
            if (cmd.GetCommand().GetStatus().GetStsId() != StatusId.COMM_FAILED)
            {
                cmd.GetCommand().GetStatus().HandleStsMsg(stream);
                cmd.IncrementCmdReceivedCounter();
            }
            

            // Listeners are told only for DONE, FAILED, IN_PROGRESS and SECURITY_BLOCK, so a
            // COMM_FAILED reply is not reported from here.
            var callbackList = cmd.GetOnCommandReceiveListeners();
            if (callbackList.Count != 0)
            {
                //IF a in progress command is st in info as a failure, the status is checked juust in case. 
                if (cmd.GetCommand().GetStatus().GetStsId() == StatusId.DONE
                    || cmd.GetCommand().GetStatus().GetStsId() == StatusId.FAILED
                    || cmd.GetCommand().GetStatus().GetStsId() == StatusId.IN_PROGRESS
                     || cmd.GetCommand().GetStatus().GetStsId() == StatusId.SECURITY_BLOCK)
                {
                    foreach (var onReceivedCallback in callbackList)
                    { 
                        if (onReceivedCallback != null)
                        {
                            // GetCommand returns the held command itself, not a copy.
                            var cmdClone = cmd.GetCommand();
                            onReceivedCallback.OnCmdReceiveListener(cmdClone.DevId, cmdClone.GetCmdId(), cmdClone.GetStatus().GetStsId(), cmdClone.GetCmdObject());
                        }
                    }
                }
            }

            return true;

        }
        public CommIntegrityChecker GetCmdHandlingStats()
        {
            return communicationIntegrityChecker;
        }
        public void ResetCmdHandlingStats()
        {
            communicationIntegrityChecker.ResetValues();
        }

        /// <summary>
        /// Queues the command unless it is already waiting, then starts the sender task if none is
        /// running.
        /// </summary>
        private void ProcessFitProCmd(FitProCmd cmd, Boolean highPriority)
        {
            lock (this)
            {
                //if the queue already contains it there is no point (but we do wantto check if previous commands were sent for a periodic cmd)
                if (!CommandList.Contains(cmd))
                {
                    // Stores the enqueue time as ticks; SendCommand turns it into the queue delay.
                    cmd.WaitSpan = new TimeSpan(System.DateTime.Now.Ticks);
                    if (highPriority)
                    {
                        CommandList.AddFirst(cmd);
                    }
                    else
                    {
                        CommandList.AddLast(cmd); //will only take what we have acquired and because it's locked it will be queued up
                    }
                }
                else
                {
                    //was already contained
                    communicationIntegrityChecker.MissedDeadline();
                }

            // The sender is started under the same lock, so two adds at once (timer ticks run on
            // pool threads) cannot both find it idle and start two senders on one link.
            if (commandSendTask == null)
            {
                senderIsRunning = true;
                commandSendTask = Task.Factory.StartNew(handleCommands.Invoke).ContinueWith((task) => {
                    sendComplete();
                });
            }
            else
            {
                // A new sender is started only after the previous one has finished; one that found
                // the queue empty has already cleared commandSendTask under this lock.
                if (commandSendTask.Status == TaskStatus.RanToCompletion)
                {
                    senderIsRunning = true;
                    commandSendTask = Task.Factory.StartNew(handleCommands.Invoke).ContinueWith((task) => {
                        sendComplete();
                    });
                }
            }
            }
        }
        //can only be done syncronously
        public virtual void DirectFitProCmd(FitProCmd cmd)
        {

            // A direct send skips the queue, so it is refused while queued commands could be sent
            // at the same time on the link.
            if (CommandList.Count != 0)
            {
                throw new InvalidOperationException("FITPRO: Can't send directly while commands are in queue(this should only be used for initialization.");
            }

            try
            {

                var sendAsync = CommunicationController.IsAsyncSupported();
                // Exceptions are swallowed, so callers must read the status on the command to see
                // whether it worked; a throw marks it COMM_FAILED.
                SendCommand(cmd, sendAsync);
            }

            catch (Exception e)
            {
                cmd.GetCommand().GetStatus().SetStsId(StatusId.COMM_FAILED);
            }



        }
        /// <summary>
        /// Timer tick: requeues the periodic command at normal priority.
        /// </summary>
        private void CmdTimerCallback(Object cmdObj)
        {

            var cmd = (FitProCmd)cmdObj;

            ProcessFitProCmd(cmd, false);

        }
        /// <summary>
        /// Runs on the sender task until the queue is empty. Only the dequeue, and the check that
        /// ends the loop, are locked; each send runs outside the lock.
        /// </summary>
        private void Run()
        {

            FitProCmd cmd = null;
            try
            {
                while (true)
                {
                    lock (this)
                    {
                        // Found empty under the lock, so a command added after this starts a new sender.
                        if (CommandList.Count == 0)
                        {
                            commandSendTask = null;
                            break;
                        }
                        cmd = CommandList.First.Value;
                        CommandList.RemoveFirst();
                    }


                    // A reply that does not arrive within 2000 ms is reported to the listeners as
                    // COMM_FAILED.
                    if (SendCommand(cmd, CommunicationController.IsAsyncSupported(), 2000) == false)
                    {
                        //we have already retried the command a few times let the user know it's not happening.
                        if (cmd != null)
                        {

                            var callbackList = cmd.GetOnCommandReceiveListeners();
                            cmd.GetCommand().GetStatus().SetStsId(StatusId.COMM_FAILED);

                            if (callbackList.Count != 0)
                            {
                                foreach (var onReceivedCallback in callbackList)
                                {
                                    if (onReceivedCallback != null)
                                    {
                                        var cmdClone = cmd.GetCommand();
                                        onReceivedCallback.OnCmdReceiveListener(cmdClone.DevId, cmdClone.GetCmdId(), cmdClone.GetStatus().GetStsId(), cmdClone.GetCmdObject());

                                    }
                                }
                            }

                        }
                        //this is a pretty major problem, we need to figure out when we need to restart the usb connection. Maybe some more retyring. It might have to be a full app restart.
                    }


                }
            }
            catch (Exception e)
            {
                // An exception ends the whole loop; anything still queued waits for the next add
                // to start a new sender.
                communicationIntegrityChecker.FailedCommands++;


                if (cmd != null)
                {

                    var callbackList = cmd.GetOnCommandReceiveListeners();
                    cmd.GetCommand().GetStatus().SetStsId(StatusId.COMM_FAILED);
                    if (callbackList.Count != 0)
                    {
                        foreach (var onReceivedCallback in callbackList)
                        {
                            if (onReceivedCallback != null)
                            {
                                var cmdClone = cmd.GetCommand();
                                onReceivedCallback.OnCmdReceiveListener(cmdClone.DevId, cmdClone.GetCmdId(), cmdClone.GetStatus().GetStsId(), cmdClone.GetCmdObject());

                            }
                        }
                    }

                }
            }
        }

        private void sendComplete()
        {
            senderIsRunning = false;

        }

        /// <summary>
        /// Waits up to about 3 seconds for each periodic command's outstanding reply before
        /// cancelling its timer. Cancelling while a reply is still pending can deadlock the
        /// dispose.
        /// </summary>
        public void PartialDispose()
        {
            //timer related commands need the callback to complete otherwise we sometimes end up in a dead locked dispose (On a Timer that might not have fired )
            foreach (var entry in TimerCommandList)
            {

                bool commandComplete = false;
                Stopwatch timer = new Stopwatch();
                timer.Start();
                while (!commandComplete)
                {//you need to actually test for the timing if a entry.Value.CommandReceivedCounter != 0 before/during task you will get a forlorn task with no way out and you will dead lock
                    if (entry.Value.CommandReceivedCounter != entry.Value.CommandSentCounter)
                    {
                        //we will fail comm at a 3 second timeout
                        if (timer.Elapsed.Seconds > 3)
                        {
                            entry.Value.CommandTimer.Cancel();
                            commandComplete = true;
                            continue;
                        }
                    }
                    else
                    {
                        entry.Value.CommandTimer.Cancel();
                        commandComplete = true;
                        continue;
                    }
                }
                timer.Stop();

            }
            TimerCommandList.Clear();
            //normal commands can be cancel/cleared at this point
            foreach (var cmd in CommandList)
            {
                if (cmd.CommandTimer != null)
                {
                    cmd.CommandTimer.Cancel();
                }
            }

        }
        /// <summary>
        /// After disposal every field used by the handler is null, so any further call fails.
        /// </summary>
        public void Dispose()
        {
            PartialDispose();
            TimerCommandList = null;
            //remove all fitpro commands in the queue
            CommandList.Clear();

            lock (this)
            {

                //remove the command handlers
                CommandList = null;
                commandSendTask = null;
                communicationIntegrityChecker = null;
                handleCommands = null;
                CommunicationController = null;

            }
        }


        private delegate void SendCmdQueue();
    }
}
