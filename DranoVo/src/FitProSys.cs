using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Newtonsoft.Json;
using DranoVo.Tcp;

namespace DranoVo
{
    /// <summary>
    /// Only members marked JsonProperty go into the cache. Bitfield data is saved through the
    /// int-keyed dictionaries, and the BitFieldId-keyed ones are rebuilt from them in CachedFitPro.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class FitProSys : Device, OnCmdReceiveListener, IDisposable
    {
        #region Variables
        /// <summary>
        /// Only these fields are copied into the int-keyed dictionaries, so only they survive a
        /// JSON round trip. All other bitfield values are gone after CachedFitPro.
        /// </summary>
        public static readonly ReadOnlyCollection<BitFieldId> WhitelistedBitFieldIds;
        public static readonly int MIN_CONSOLE_VERSION;

        #region Bitfields
        [JsonProperty]
        private Dictionary<int, object> currentSystemDataIds;//bitfield information on Jsonserialized bc BitField Ids are not serializeable by Json. They get reinitalized from the saved ids in this dict
        [JsonProperty]
        private Dictionary<int, object> changedSystemDataIds;//bitfield information on Jsonserialized bc BitField Ids are not serializeable by Json. They get reinitalized from the saved ids in this dict

        private Dictionary<BitFieldId, object> currentSystemData;
        private Dictionary<BitFieldId, object> changedSystemData;
        #endregion
        private List<DataChangedListener> dataChangeListeners;
        private List<BitFieldId> periodicReadBitfieldList;
        private FitProCmd periodicFitProCmd;
        private List<FitProCmd> periodicFitProCmds;
        #endregion

        #region properties
        [JsonProperty]
        public bool IsLocked { get; set; }
        [JsonProperty]
        public SysDevInfo SystemInformation { get; set; }
        [JsonProperty]
        public VersionInfo VersionInformation { get; set; }

        public bool IsFromCache { get; set; }//not json serializeable

        /// <summary>
        /// Event Handler Listeners
        /// </summary>
        protected List<FenreVioProListener> FitProListeners { get; set; }
        /// <summary>
        /// The command handler is responsible for sending commands to the device and building device status objects
        /// </summary>
        internal FifoCmdHandler commandHandler { get; private set; }
        private TcpListener tcpListener { get; set; }
        #endregion

        //IMPORTANT  make sure all variables used at run-time can be Null in case this device is created from cache. l
		//if not update InitializeValues to init values in case it doesnt finish

        public bool IsInBootloaderMode { get; set; } = false;

        /// <summary>
        /// use only for cached
        /// </summary>
        private FitProSys()
        {
        }

        /// <summary>
        /// Builds the periodic read commands and starts them looping. It must run after
        /// construction, because both branches use commandHandler and the WRITE_READ_DATA command
        /// from this device's command set.
        /// </summary>
        public void FinishFitProSysSetup(ICollection<BitFieldId> mainReadItems, ICollection<BitFieldId> startupReadItems, bool highSpeed,
            bool queryAllBitfields) //dont have to worry about threads, because no listeners have been added yet, as console is just being setup
        {
            // Kept as a copy so later writes and reads can add these fields to their own commands
            // without changing the caller's collection.
            periodicReadBitfieldList = new List<BitFieldId>(mainReadItems);

            if (queryAllBitfields)
            {
                List<BitFieldId> readItems = new List<BitFieldId> (mainReadItems);

                periodicFitProCmds = new List<FitProCmd>();
                // Staggers the periodic commands. With highSpeed the offsets are 100, 350, 600,
                // and so on. Without it they are 500, 1000, 1500, and so on.
                int timeOffset = 100;
                int fasterTimeOffset = 250;
                if (!highSpeed)
                {
                    timeOffset = 500;
                    fasterTimeOffset = 500;
                }

                // Each pass builds one command holding as many of the remaining fields as it
                // accepts. The loop ends only if every command accepts at least one field from
                // readItems.
                while (readItems.Count != 0) //inefficient because we might say use 30 bitfields to send in teh read message, however we only get specified # from each commands
                {
                    // Cloned so each periodic command has its own read list. Otherwise every pass
                    // would fill the same shared command.
                    WriteReadDataCmd command = (WriteReadDataCmd)((WriteReadDataCmd)GetCommand(CommandId.WRITE_READ_DATA)).CloneCommand();
                    command.AddReadBitField(readItems);
                    FitProCmd periodicCmd = new FitProCmd(command, this, timeOffset);
                    timeOffset += fasterTimeOffset;
                    periodicFitProCmds.Add(periodicCmd);
                    // Drops from readItems the fields this command actually carries, leaving only
                    // those still needing a command.
                    readItems = BitFieldId.DistinctTwoLists(new List<BitFieldId>(((WriteReadDataSts)command.GetStatus()).GetBitFieldReadData().GetMsgData().Keys), readItems);
                }

                // The startup read is queued before the periodic commands are added to the
                // handler.
                ReadBitfield(startupReadItems);

                foreach (var cmd in periodicFitProCmds)
                {
                    commandHandler.AddFitProCmd(cmd);
                }
            }
            else
            {
                WriteReadDataCmd wrCmd = (WriteReadDataCmd)GetCommand(CommandId.WRITE_READ_DATA);
                wrCmd.AddReadBitField(periodicReadBitfieldList);
                // In this mode a single periodic command carries all the main fields it can hold,
                // at 400.
                periodicFitProCmd = new FitProCmd (wrCmd, this, 400);

                ReadBitfield(startupReadItems);
                //start looping system
                commandHandler.AddFitProCmd(periodicFitProCmd);
            }
        }

        /// <summary>
        /// internal constructor-only commandhandler should call this    IMPORTANT, IF COMMAND FAILS, DON'T CREATE A DEVICE. 
        /// </summary>
        internal FitProSys(FifoCmdHandler cmdHandler)
        {
            currentSystemData = new Dictionary<BitFieldId, object>();
            currentSystemDataIds = new Dictionary<int, object>();
            changedSystemData = new Dictionary<BitFieldId, object>();
            changedSystemDataIds = new Dictionary<int, object>();
            dataChangeListeners = new List<DataChangedListener>();
            FitProListeners = new List<FenreVioProListener>();

            FitProCmd c = new FitProCmd(new GetSysInfoCmd(DeviceId.MAIN));
            this.commandHandler = cmdHandler;
            cmdHandler.DirectFitProCmd(c);

            // With no system info the object stays partly built. Info and VersionInformation are
            // left unset, and the constructor returns early.
            if (((GetSysInfoSts)c.GetCommand().GetStatus()).GetSysDevInfo() == null)
            {
                return;
            }

            SystemInformation = ((GetSysInfoSts)c.GetCommand().GetStatus()).GetSysDevInfo();

            c = new FitProCmd(new InfoCmd(DeviceId.MAIN));
            cmdHandler.DirectFitProCmd(c);
            SetDeviceInfo(((InfoSts)c.GetCommand().GetStatus()).GetInfo());

            // Version info is requested only when the console software version is above 35.
            if (Info.SoftwareVersion > 35)
            {
                c = new FitProCmd(new GetVersionInfoCmd(DeviceId.MAIN));
                cmdHandler.DirectFitProCmd(c);

                VersionInformation = ((GetVersionInfoSts)c.GetCommand().GetStatus()).VersionInfo;
            }

            // Consoles at software version 56 or higher are marked locked.
            if (Info.SoftwareVersion >= 56)
            {
                IsLocked = true;
            }
            else
            {
                IsLocked = false;
            }
        }

        public void SetupTcpListener()
        {
            tcpListener = new TcpListener(4000);
            tcpListener.ConnectionReceivedFromClient += (object sender, Sockets.Plugin.Abstractions.TcpSocketListenerConnectEventArgs args) => {
                MessageReceivedFromClient(args);
                        };
            // The port comes from the FITPRO_DEBUG_PORT environment setting, 54321 when unset.
            int port;
            if (!int.TryParse(Environment.GetEnvironmentVariable("FITPRO_DEBUG_PORT"), out port))
                port = 54321;
            tcpListener.StartListeningAsync(port, null);
        }

        private async void MessageReceivedFromClient(Sockets.Plugin.Abstractions.TcpSocketListenerConnectEventArgs args)
        {
                // get the message that was sent by the client
                try
            {
                // Only the request text "json" gets a serialized snapshot of this object. Any
                // other text, or any exception, gets "invalid request".
                tcpListener.SetTaskCompletionSourceResult(args);
                string receivedMessage = tcpListener.ReceivedMessageFromClient().Result;
                if (receivedMessage == "json")   //send json encoded this object to the app
                {
                    string jsonString = JsonClass.SerializeObject(this);
                    await tcpListener.SendMessageToClient(jsonString);
                }
                else
                {
                    await tcpListener.SendMessageToClient("invalid request");
                }
            }            
                catch (Exception)
            {
                await tcpListener.SendMessageToClient("invalid request");
            }
        }

        public void Dispose()
        {
            SystemInformation = null;
            VersionInformation = null;
            currentSystemDataIds.Clear();
            changedSystemDataIds.Clear();
            currentSystemData.Clear();
            changedSystemData.Clear();
            dataChangeListeners.Clear();
            periodicReadBitfieldList.Clear();
            // Iterates over a copy because RemoveValueChangeListener changes FitProListeners.
            foreach (var listener in FitProListeners.ToList())
            {
                RemoveValueChangeListener(listener);
            }
            FitProListeners.Clear();
            commandHandler?.Dispose(); //terminates the handler thread if exists
            commandHandler = null;
            if (periodicFitProCmds != null)
            {
                periodicFitProCmds.Clear();
            }
            periodicFitProCmds = null;
        }

        /// <summary>
        /// Unlike Dispose, this keeps the command handler reference, the system info and the cached
        /// bitfield data. Only listeners, the periodic read setup and the handler's own partial
        /// state are cleared.
        /// </summary>
        public void PartialDispose()
        {
            dataChangeListeners.Clear();
            commandHandler.PartialDispose();
            foreach (var listener in FitProListeners.ToList())
            {
                RemoveValueChangeListener(listener);
            }
            FitProListeners.Clear();
            periodicReadBitfieldList.Clear();
            if (periodicFitProCmds != null)
            {
                periodicFitProCmds.Clear();
            }
        }

        /// <summary>
        /// system information
        /// </summary>
        /// <returns></returns>
        public SysDevInfo GetSystemInfo()
        {
            return SystemInformation;
        }

        /// <summary>
        /// gets json text for this object
        /// </summary>
        public string GetFitProJsonStr()
        {
            string cachedJsonStr = "";
            // Locked so serialization does not run while UpdateCurrentData is changing the
            // dictionaries.
            lock (this)
            {
                cachedJsonStr = JsonClass.SerializeObject(this);
            }
            return cachedJsonStr;
        }

        /// <summary>
        /// bitfield name, obj pairs updated when commands send or read bitfields
        /// </summary>
        /// <returns></returns>
        public Dictionary<BitFieldId, object> GetCurrentSystemData()
        {
            Dictionary<BitFieldId, object> bitFieldData;
            lock (this)
            {
                // Returns a copy, so callers can iterate it without holding the lock.
                bitFieldData = new Dictionary<BitFieldId, object>(currentSystemData);
            }
            return bitFieldData;
        }
          
        /// <summary>
        /// //bitfields information, should only be changed by command results
        /// </summary>
        /// <param name="cmdResults">Dictionary</param>
        private void UpdateCurrentData(Dictionary<BitFieldId, object> cmdResults)
        {
            bool currentDataChanged = false;
            // The changed sets are replaced on every update. Each notification reports only what
            // this batch changed.
            changedSystemData = new Dictionary<BitFieldId, object>();//reset changed data to none
            changedSystemDataIds = new Dictionary<int, object>();
            lock (this)
            {
                object oldValue;
                foreach (KeyValuePair<BitFieldId, object> pair in cmdResults)
                {
                    if (currentSystemData.ContainsKey(pair.Key))
                    {
                        oldValue = currentSystemData[pair.Key];
                        // The old value must be compared before it is overwritten. Once it is
                        // replaced, there is nothing left to compare against.
                        if (pair.Key.GetConverter().CompareValues(oldValue, pair.Value) != 0)//NEED TO COMPARE BEFORE UPDATING THE OBJECT BECAUSE COMMAND CREATES SAME OBJECT
                        {
                            changedSystemData.Add(pair.Key, pair.Value);
                            if (WhitelistedBitFieldIds.Contains(pair.Key))
                            {
                                changedSystemDataIds.Add(pair.Key.Value, pair.Value);
                            }
                            currentSystemData[pair.Key] = pair.Value;
                            if (WhitelistedBitFieldIds.Contains(pair.Key))
                            {
                                currentSystemDataIds[pair.Key.Value] = pair.Value; //initially add value to defined value because we may not cast it correctly, and we wnat the raw data (because cast calue might lose data)
                            }
                            //only sent bitfields that gave new data to consumer
                            currentDataChanged = true;
                        }
                    }
                    else
                    {
                        currentSystemData.Add(pair.Key, pair.Value);
                        if (WhitelistedBitFieldIds.Contains(pair.Key))
                        {
                            currentSystemDataIds.Add(pair.Key.Value, pair.Value);
                        }
                        changedSystemData.Add(pair.Key, pair.Value);
                        if (WhitelistedBitFieldIds.Contains(pair.Key))
                        {
                            changedSystemDataIds.Add(pair.Key.Value, pair.Value);
                        }
                        currentDataChanged = true;
                    }
                }
            }
            // The lock is already held here when called from OnCmdReceiveListener, because Monitor
            // locks are reentrant. Listeners run while it is held.
            if (currentDataChanged&& dataChangeListeners.Count != 0)
            {
                foreach (DataChangedListener listener in dataChangeListeners)
                {
                    listener.OnDataChanged(changedSystemData);
                }
                // The same dictionary instance was handed to the listeners and is emptied here. A
                // listener that keeps the reference will see it empty.
                changedSystemData.Clear();
                changedSystemDataIds.Clear();
            }         
        }

        /// <summary>
        /// adds data change listener
        /// </summary>
        /// <param name="listener">DataChangedListener</param>
        /// <returns>boolean representing if data change listener was initially added </returns>
        public bool AddOnDataChangedListener(DataChangedListener listener)
        {
            // Duplicate registrations are ignored, and false is returned.
            if (!dataChangeListeners.Contains(listener))
            {
                dataChangeListeners.Add(listener);
                return true;
            }
            return false;
        }

        /// <summary>
        /// removes data change listener
        /// </summary>
        ///<param name="listener">DataChangedListener</param>
        /// <returns>boolean representing if data change listener was initially added </returns>
        public bool RemoveOnDataChangedListener(DataChangedListener listener)
        {
            if (dataChangeListeners.Contains(listener))
            {
                dataChangeListeners.Remove(listener);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Rebuilds the int-keyed copies from the BitFieldId-keyed data, keeping only whitelisted
        /// fields. Call it before serializing if the two may have drifted apart.
        /// </summary>
        public void UpdateListsOfSystemDataIds()
        {
            currentSystemDataIds.Clear();
            foreach (var pair in currentSystemData)
            {
                if (WhitelistedBitFieldIds.Contains(pair.Key))
                {
                    currentSystemDataIds.Add(pair.Key.Value, pair.Value);
                }
            }

            changedSystemDataIds.Clear();
            foreach (var pair in changedSystemData)
            {
                if (WhitelistedBitFieldIds.Contains(pair.Key))
                {
                    changedSystemDataIds.Add(pair.Key.Value, pair.Value);
                }
            }
        }

        /// <summary>
        /// used by LogManager //not needed for writer? but needed for Player
        /// </summary>
        /// <returns></returns>
        internal FifoCmdHandler GetCommandHandler()
        {
            return commandHandler;
        }

        /// <summary>
        /// //used by log player
        /// </summary>
        /// <param name="handler"></param>
        internal void SetCommandHandler(FifoCmdHandler handler)
        {
            commandHandler = handler;
        }

        /// <summary>
        /// writes bitfield values
        /// </summary>
        /// <param name="writeValues">Dictionary</param>
        public bool WriteBitfield (Dictionary<BitFieldId, object> writeValues)
        {
            // This flag ends up false when any value could not be added to the new write command.
            bool someValueCouldntBeWritten = true;
            foreach (var id in writeValues.Keys)
            {
                // The whole batch is validated first. One unsupported id throws before anything is
                // queued.
                if (!Info.SupportedBitFields.Contains(id))
                {
                    throw new InvalidBitfieldException("Bitfield(" + id.Name + ") is not supported by this system.");
                }
            }
            lock (commandHandler)
            {
                // Values for fields already in a queued write command are merged into that command
                // instead of sending a new one. Merged ids are removed from the caller's
                // dictionary.
                foreach (FitProCmd cmd in commandHandler.CommandList)
                {
                    if (cmd.GetCommand().GetCmdId()== CommandId.WRITE_READ_DATA)
                    {
                        WriteReadDataCmd wrCmd = ((WriteReadDataCmd)cmd.GetCommand());
                        //go through the id keys obtained from the readBitData, bc the result data has some "vaild" but just zeroed bytefield
                        foreach (BitFieldId id in wrCmd.GetWriteBitData().GetMsgData().Keys.ToList()) //there could be invalidbitfields designated with all zeros that needs to get removed
                        {
                            if (writeValues.ContainsKey(id))
                            {
                                wrCmd.AddWriteData(id, writeValues[id]); //override the old value
                                writeValues.Remove(id);
                                if (writeValues.Count == 0)
                                {
                                    // Returns as soon as every value has been merged into existing
                                    // commands.
                                    return true;
                                }
                            }
                        }
                    }  
                }
            }
        
            //QUEUE THE COMMAND
            WriteReadDataCmd wrt = (WriteReadDataCmd)GetCommandCopy(CommandId.WRITE_READ_DATA);
            wrt.ClearWriteBitField();
            wrt.ClearReadBitField();

            foreach (KeyValuePair<BitFieldId, object> pair in writeValues)
            {
                if(!wrt.AddWriteData(pair.Key, pair.Value))
                {
                    someValueCouldntBeWritten = false;
                }
            }

            //if readrequestAdd failed, we should add the items back into the periodicReadBitfieldList
            if (!someValueCouldntBeWritten)
            { 
                // Fills the rest of the command with periodic read fields, in list order, until
                // one is refused.
                foreach (BitFieldId id in periodicReadBitfieldList)
                {
                    if (!wrt.AddReadBitField(id)) //adds as many items to a command as possible
                    {
                        break;
                    }
                }
            }
            FitProCmd cmd2 = new FitProCmd(wrt);
            cmd2.AddOnCommandReceived(this);

            commandHandler.AddFitProCmd(cmd2, true);

            return someValueCouldntBeWritten;
        }

        /// <summary>
        /// adds the write cmd to command handler, response comes on device
        /// </summary>
        /// <param name="id">BitFieldId id</param>
        /// <param name="obj">value to write</param>
        public void WriteBitfield(BitFieldId id, object obj)
        {
            if (!Info.SupportedBitFields.Contains(id))
            {
                throw new InvalidBitfieldException("Bitfield(" + id.Name + ") is not supported by this system.");
            }
            lock (commandHandler)
            {
                //check if our command list already has this command
                foreach (FitProCmd cmd in commandHandler.CommandList)
                {
                    // An existing queued write for the same field has its value overridden, and no
                    // new command is queued.
                    if (cmd.GetCommand().GetCmdId() == CommandId.WRITE_READ_DATA && ((WriteReadDataCmd)cmd.GetCommand()).GetWriteBitData().CmdContainsBitfield(id))
                    {
                        ((WriteReadDataCmd)cmd.GetCommand()).AddWriteData(id, obj); //override the old value
                        return;
                    }
                }
            }

            //QUEUE THE COMMAND
            WriteReadDataCmd wrt = (WriteReadDataCmd)GetCommandCopy(CommandId.WRITE_READ_DATA);
            wrt.ClearWriteBitField();
            wrt.ClearReadBitField();
            wrt.AddWriteData(id, obj);
            // Name strings never get periodic reads piggybacked, so string data is not mixed with
            // other reads in one reply.
            if (id != BitFieldId.FIRST_NAME && id != BitFieldId.LAST_NAME && id != BitFieldId.IFIT_USER_NAME) //we cant add to read bc it will mess up the string, maybe if we split it...
            {
                foreach (BitFieldId psID in periodicReadBitfieldList)   //DONT ADD TO READ THE STRINGS!!! asynch can mess up all the data.. we get the strings seperately first and last..
                {
                    if (!wrt.AddReadBitField(psID)) //adds as many items to a command as possible
                    {
                        break;
                    }
                }
            }
            FitProCmd cmd1 = new FitProCmd(wrt);
            cmd1.AddOnCommandReceived(this);

            commandHandler.AddFitProCmd(cmd1, true);
        }

        /// <summary>
        /// returns the bitfield value, adds to the bitfield read queue --- or listener?
        /// </summary>
        /// <param name="id">BitFieldId</param>
        /// <returns>object representing value of bitfield</returns>
        public object ReadBitfield(BitFieldId id)
        {
            if (!Info.SupportedBitFields.Contains(id))
            {
                throw new InvalidBitfieldException("Bitfield(" + id.Name + ") is not supported by this system.");
            }

            // Fields not read periodically trigger a one-off read. The value returned is whatever
            // is cached now, which can be null or stale. The fresh reading arrives through
            // OnCmdReceiveListener.
            if (!periodicReadBitfieldList.Contains(id))
            {
                WriteReadDataCmd wrt = (WriteReadDataCmd)GetCommandCopy(CommandId.WRITE_READ_DATA);
                wrt.ClearWriteBitField();
                wrt.ClearReadBitField();
                wrt.AddReadBitField(id);
                foreach (BitFieldId periodicID in periodicReadBitfieldList)
                {
                    if (!wrt.AddReadBitField(periodicID)) //add as many bitfields to the message
                    {
                        break;
                    }
                }
                FitProCmd cmd = new FitProCmd(wrt);
                cmd.AddOnCommandReceived(this);

                commandHandler.AddFitProCmd(cmd, true);
            }
            return BitFieldId.GetValue(currentSystemData, id);
        }

        public Dictionary<BitFieldId, object> ReadBitfield (ICollection<BitFieldId> readValues)
        {
            return ReadBitfield(readValues, null);
        }

        /// <summary>
        /// returns a dictionary of bitfieldids-values from bitfields that were in the periodicReadBitfieldList, the others are
        /// queued to be read in the command and then the listener is called
        /// </summary>
        /// <param name="readValues">collection of bitfieldids</param>
        /// <param name="listener">OnCmdReceiverListener after recieving the results</param>
        /// <returns>a dictionary bitfieldid-value of bitfield data</returns>
        public Dictionary<BitFieldId, object> ReadBitfield(ICollection<BitFieldId> readValues, OnCmdReceiveListener listener) 
        {
            foreach (var id in readValues)
            {
                if (!Info.SupportedBitFields.Contains(id))
                {
                    throw new InvalidBitfieldException("Bitfield(" + id.Name + ") is not supported by this system.");
                }
            }
            Dictionary<BitFieldId, object> values = new Dictionary<BitFieldId, object>();

            WriteReadDataCmd wrt = (WriteReadDataCmd)GetCommandCopy(CommandId.WRITE_READ_DATA);
            wrt.ClearWriteBitField();
            wrt.ClearReadBitField();

            bool needToSendRequest = false;

            foreach (BitFieldId id in readValues)
            {
                object obj = BitFieldId.GetValue(currentSystemData, id);
                // Only fields that are both read periodically and already cached are returned at
                // once. Every other field is queued for reading, so the result can be empty.
                if (BitFieldId.Contains(periodicReadBitfieldList, id)
                    && obj != null) //will never request data that isn't there..
                {
                    //can't remove it here because we'll iterate through this list twice
                    values.Add(id, obj);
                }
                else
                {
                    needToSendRequest = true;
                    wrt.AddReadBitField(id);
                }
            }

            if (needToSendRequest)
            {
                foreach (BitFieldId id in periodicReadBitfieldList)
                {
                    if (!wrt.AddReadBitField(id)) //adds as many items to a command as possible
                    {
                        break;
                    }
                }
                FitProCmd cmd = new FitProCmd(wrt);
                cmd.AddOnCommandReceived(this);
                // The caller's listener is added after this object, so currentSystemData is
                // updated first.
                if (listener != null)
                {
                    cmd.AddOnCommandReceived(listener);
                }

                commandHandler.AddFitProCmd(cmd, true);
            }
            return values;
        }

        /// <summary>
        /// Adds value chane listener
        /// </summary>
        /// <param name="listener">FenreVioProListener</param>
        public void AddValueChangeListener(FenreVioProListener listener)
        {
            lock (FitProListeners)
            {
                FitProListeners.Add(listener);
            }
        }

        /// <summary>
        /// Removes the value chnage listener
        /// </summary>
        /// <param name="listener">FenreVioProListener</param>
        public void RemoveValueChangeListener(FenreVioProListener listener)
        {
            lock (FitProListeners)
            {
                FitProListeners.Remove(listener);
            }
        }

        /// <summary>
        /// Sends command to device, and calls Onlistener with result
        /// </summary>
        /// <param name="devId">DeviceId representing device</param>
        /// <param name="cmdId">CommandId representing the commands</param>
        /// <param name="listener">OnCmdReceiveListener listener to be called after command succeeds</param>
        public void SendCmdToDevice(DeviceId devId, CommandId cmdId, OnCmdReceiveListener listener)
        {
            SendCmdToDevice (devId, cmdId, listener, null);
        }

        /// <summary>
        /// Sends command to device, and calls OnCmdListener with result
        /// An optional object can be set on the command for it to use
        /// </summary>
        /// <param name="devId">DeviceId representing device</param>
        /// <param name="cmdId">CommandId representing the commands</param>
        /// <param name="listener">OnCmdReceiveListener listener to be called after command succeeds</param>
        /// <param name="obj">dynamic object </param>
        public void SendCmdToDevice(DeviceId devId, CommandId cmdId, OnCmdReceiveListener listener, Object obj)
        {
            Device dev = null;
            bool deviceFound = false;
            // The first sub-device with a matching Id is used. A missing device or command throws
            // before anything is queued.
            foreach (Device d in GetSubDeviceList())
            {
                if(d.Info.Id == devId)
                {
                    deviceFound = true;
                    dev = d;
                    break;
                }   
            }
            if (!deviceFound)
            {
                throw new InvalidDeviceException("Invalid Device(" + devId.GetDescription() + "), System doesn't contain it.");
            }
            else if (!dev.GetCommandSet().ContainsKey(cmdId))
            {
                throw new InvalidCommandException("Valid Device+" + dev.Info.Id.Description +", Invalid Command(" + cmdId.GetDescription() + "), System doesn't contain it.");
            }

            // A copy is used so setting the command object does not change the device's command
            // template.
            Command cmd = dev.GetCommandCopy(cmdId);
            if (obj != null)
            {
                cmd.SetCmdObject(obj);
            }
            commandHandler.AddFitProCmd(new FitProCmd(cmd, listener), true);
        }

        /// <summary>
        /// adds a command to the command handler
        /// </summary>
        /// <param name="cmd"></param>
        public void AddCmd(FitProCmd cmd)
        {
            cmd.AddOnCommandReceived(this);
            // A command with nonzero Frequency goes through the one-argument overload, like the
            // periodic commands. A command with zero Frequency is added with the second argument
            // set to true, as one-off reads and writes are.
            if (cmd.Frequency != 0)  //so commands that shouldn't be cleared out when we're resetting console with start/stop workout
            {
                commandHandler.AddFitProCmd(cmd);
            }
            else
            {
                commandHandler.AddFitProCmd(cmd, true);
            }
        }

        public bool RemoveCmd(FitProCmd cmd)
        {
            return commandHandler.RemoveFitProCmd(cmd);
        }

        public void OnCmdReceiveListener(DeviceId devId, CommandId cmdId, StatusId stsId, object obj)
        {
            // Replies to all other commands are ignored here, and so is a command that got no reply.
            if (cmdId == CommandId.WRITE_READ_DATA && stsId != StatusId.COMM_FAILED) //this is the only command the Sys class is suppose to utilize
            {
                Dictionary<BitFieldId, object> newData = (Dictionary<BitFieldId, object>)obj;//converted already the hundreds or tenth or lsb digits, hopefully no converters would return a double
                lock (this) //updates data from commandHandler
                {
                    UpdateCurrentData(newData);
                }
                // Value change listeners get every returned pair, changed or not. Data change
                // listeners get only the changed ones.
                List<FenreVioProListener> listeners;
                lock (FitProListeners)
                {
                    listeners = FitProListeners.ToList();
                }
                foreach (KeyValuePair<BitFieldId, object> pair in (Dictionary<BitFieldId, object>)obj)
                {
                    foreach (FenreVioProListener listener in listeners)
                    {
                        listener.handleBitFieldChange(pair.Key, pair.Value);
                    }
                }
            }
        }

        public string GetCommunicationStats()
        {
            if (commandHandler != null)
            {
                return commandHandler.GetCmdHandlingStats().ToString();
            }

            return "";
        }

        public void ResetCommunicationStats()
        {
            if (commandHandler != null)
            {
                commandHandler.ResetCmdHandlingStats();
            }
        }

        public CommIntegrityChecker GetCommunicationInfo()
        {
            // Unlike GetCommunicationStats, this does not check for a missing handler.
            return commandHandler.GetCmdHandlingStats();
        }

        public override string ToString()
        {
            string strReading = "Version:" + VersionStr;
            strReading += Environment.NewLine;
            if (SystemInformation != null)
            {
                strReading += "System Information: " + SystemInformation.ToString() + Environment.NewLine + base.ToString();
            }
            else
            {
                strReading += "System Information: " + "null";

            }

            strReading += Environment.NewLine;
            strReading += Environment.NewLine;

            string s = "";

            Dictionary<BitFieldId, object> bitFieldData = GetCurrentSystemData();//so ugly but these are just prints

            int count = 0;
            foreach (KeyValuePair<BitFieldId, object> pair in bitFieldData)
            {
                string key = pair.Key.ToString();
                // Throws if any cached value is null.
                string item = pair.Value.ToString();
                s += "mSysDev.mCurrentSystemData[" + count + "]=" + key + " " + item;
                s += Environment.NewLine;
                count++;
            }

            strReading += s;

            return strReading;
        }

        /// <summary>
        /// A function to take the json string saved by GetFitProJsonStr and instantiate
        /// a FitProSys object to work with.
        /// </summary>
        /// <param name="cachedJsonStr"></param>
        /// <returns></returns>
        public static FitProSys CachedFitPro(string cachedJsonStr)
        {
            try
            {
                // The deserialization goes through the private parameterless constructor. Fields
                // that were not serialized come back null, so each one is created here.
                FitProSys sys = JsonClass.DeserializeObject<FitProSys>(cachedJsonStr);

                if (sys.FitProListeners == null)
                {
                    sys.FitProListeners = new List<FenreVioProListener>();
                } 
                if (sys.currentSystemData == null)
                {
                    sys.FitProListeners = new List<FenreVioProListener>();
                    sys.currentSystemData = new Dictionary<BitFieldId, object>();
                }
                if (sys.dataChangeListeners == null)
                {
                    sys.dataChangeListeners = new List<DataChangedListener>();
                }

                if (sys.periodicFitProCmd == null)
                {
                    sys.periodicFitProCmd = new FitProCmd();
                }
                if (sys.periodicReadBitfieldList == null)
                {
                    sys.periodicReadBitfieldList = new List<BitFieldId>();
                }

                // Rebuilds the typed data from the saved raw values. The field's converter casts
                // each value back from its JSON type.
                foreach (var element in sys.currentSystemDataIds)
                {
                    BitFieldId id = BitFieldId.GetBitFieldId(element.Key);
                    BitfieldDataConverter conv = id.GetConverter();
                    sys.currentSystemData.Add(id, conv.CastDeserializedData(element.Value));
                }

                if (sys.changedSystemData == null)
                {
                    sys.changedSystemData = new Dictionary<BitFieldId, object>();
                }

                // changedSystemData must exist before it is filled, so the null check above has to
                // come first.
                foreach (var element in sys.changedSystemDataIds)
                {
                    BitFieldId id = BitFieldId.GetBitFieldId(element.Key);
                    BitfieldDataConverter conv = id.GetConverter();
                    sys.changedSystemData.Add(id, conv.CastDeserializedData(element.Value));
                }

                sys.UpdateMissingDeviceItems();

                // Marks the object so callers can tell it came from the cache. No command handler
                // is attached at this point.
                sys.IsFromCache = true;

                return sys;

            }
            catch (Exception)
            {
                throw;
            }
        }
        #region Version
        /// <summary>
        /// Gets the version of the library
        /// </summary>
        public static Version Version
        {
            get
            {
                return new System.Reflection.AssemblyName(System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(FitProSys)).Assembly.FullName).Version;
            }
        }

        /// <summary>
        /// Gets the version of the library
        /// </summary>
        public static string VersionStr
        {
            get
            {
                System.Reflection.AssemblyName name = new System.Reflection.AssemblyName(System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(FitProSys)).Assembly.FullName);
                return name.Version.Major + "." + name.Version.Minor + "." + name.Version.Build + '.' + name.Version.Revision;
            }
        }
        #endregion
        /// <summary>
        /// Fills the whitelist that controls which fields are kept in the JSON cache.
        /// </summary>
        static FitProSys()
        {
            List<BitFieldId> temp = new List<BitFieldId>();
            temp.Add(BitFieldId.MIN_GRADE);
            temp.Add(BitFieldId.MIN_KPH);
            temp.Add(BitFieldId.MAX_GRADE);
            temp.Add(BitFieldId.MAX_KPH);
            temp.Add(BitFieldId.MAX_RESISTANCE_LEVEL);
            temp.Add(BitFieldId.COOL_DOWN_TIMEOUT);
            temp.Add(BitFieldId.IDLE_TIMEOUT);
            temp.Add(BitFieldId.PAUSE_TIMEOUT);
            temp.Add(BitFieldId.WARMUP_TIMEOUT);
            temp.Add(BitFieldId.GEARS);
            WhitelistedBitFieldIds = new ReadOnlyCollection<BitFieldId>(temp);
            MIN_CONSOLE_VERSION = 73;
        }
    }
}
