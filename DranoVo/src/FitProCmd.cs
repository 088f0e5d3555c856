using System;
using System.Collections.Generic;

namespace DranoVo
{

    /// <summary>
    /// A class that represents a reference to a given command. 
    /// This would be used to send a command to the FitPro many times,
    /// inorder to remove the overhead of searching for the FitPro Cmd
    /// object on every command sent. 
    /// </summary>
    public class FitProCmd
    {
        // External Variables
        private Command command;
        /// <summary>
        /// Listeners are kept without duplicates; null entries are skipped when notifying.
        /// </summary>
        private List<OnCmdReceiveListener> onCommandReceiveListeners;
        /// <summary>
        /// Zero means a single send; any other value makes the command periodic, and the value is
        /// handed to FitProTimer as its period.
        /// </summary>
        public virtual int Frequency { get; set; }

        public int CommandSentCounter { get; set; }

        public int CommandReceivedCounter { get; set; }

        /// <summary>
        /// Zero means the command is not registered with a handler.
        /// </summary>
        public virtual long CommandIndexNumber { get; set; }

        /// <summary>
        /// Holds the enqueue time as ticks since year one, not as a duration.
        /// </summary>
        public TimeSpan WaitSpan { get; set; }

        public FitProTimer CommandTimer { get; set; }


        public FitProCmd() : this(null, null, 0) { }

        public FitProCmd(Command cmd) : this(cmd, null, 0) { }

        public FitProCmd(Command cmd, OnCmdReceiveListener callback) : this(cmd, callback, 0) {}

        public FitProCmd(Command cmd,OnCmdReceiveListener callback,int frequency)
        {
            if(cmd != null)
            {
                // Keeps a clone, so later changes to the caller's command do not affect this one.
                // With no command given, GetCommand returns null.
                command = cmd.CloneCommand();
            }

            onCommandReceiveListeners = new List<OnCmdReceiveListener>();
            if (callback != null)
            {
                AddOnCommandReceived(callback);
            }
            Frequency = frequency;
            CommandSentCounter=0;
            CommandReceivedCounter=0;
            CommandTimer = null;

        }


        /// <summary>
        /// Gets the command with all setValues. This is a reference,
        /// and not a clone of the internal command however. 
        /// </summary>
        /// <returns> Returns the command with all setValues</returns>
        public virtual Command GetCommand()
        {
            return command;
        }


        public List<OnCmdReceiveListener> GetOnCommandReceiveListeners()
        {
            return onCommandReceiveListeners;
        }
       
        public void SetCommand(Command Command)
        {
            command = Command.CloneCommand();
        }

        public void AddOnCommandReceived(OnCmdReceiveListener cmdReceivedListener)
        {
            if (onCommandReceiveListeners.Contains(cmdReceivedListener))
            {
                return;
            }

            onCommandReceiveListeners.Add(cmdReceivedListener);
        }

        public bool RemoveOnCommandReceived(OnCmdReceiveListener cmdReceivedListener)
        {
            return onCommandReceiveListeners.Remove(cmdReceivedListener);
        }

        public void IncrementCmdSentCounter()
        {
            CommandSentCounter++;

        }
        public void IncrementCmdReceivedCounter()
        {
            CommandReceivedCounter++;
        }

    }
}
