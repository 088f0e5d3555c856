/*
 * Links a BLE fitness console to the app's clients: the console manager calls back into this class
 * with console info, live values, recovery state and machine info, and it passes each update on to
 * the registered wrappers. Callers ask for ConsoleInfo through GetConsoleInfo, which either
 * answers at once or queues the callback and starts a connection that OnInitialized later
 * completes. Workout, read and machine-info clients are wrapped by AddClient and dropped by
 * RemoveClient. At most one workout wrapper exists at a time, and it drives the heart-rate strap.
 * Each basic-info update stamps LastUpdate, which notifies connection listeners and feeds
 * HasRecentlyCommunicated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Equipment;
using Android.Runtime;
using Android.Util;
using Newtonsoft.Json;
using xamarinvelrenia;
using Logger = xamarinvelrenia.Logger;

namespace DrateNex
{
    /// <summary>
    /// Subclasses supply the freshness threshold, whether updates are forced, and what starting or
    /// restoring a workout means; the rest is shared.
    /// </summary>
    public abstract class AbsConnectionService : BleConnectionManager.INewConsoleCallback
    {
        /// <summary>
        /// From this console SoftwareVersion upward, OnStateReceived treats a running console with
        /// no workout client as a workout to adopt; older firmware skips that path.
        /// </summary>
        public const int MinimumFirmwareVersion = 76;
        public const bool IsMockHeartRateEnabled = false;
        /// <summary>
        /// Seconds within which the last update must fall for HasRecentlyCommunicated to be true.
        /// </summary>
        protected abstract double _connectionThresholdSeconds { get; }
        /// <summary>
        /// Static, so one lock guards the read and machine-info lists of every instance; Monitor
        /// locks are re-entrant, which lets RemoveClient(IServiceClient) lock again while
        /// RemoveClient(IClient) already holds it.
        /// </summary>
        protected static readonly Object ClientLock = new Object();

        public static AbsConnectionService Instance { get; set; }
        public AbsMachine Machine { get; protected set; }
        /// <summary>
        /// HashSets, so adding an equal delegate twice keeps one entry and it fires once.
        /// </summary>
        protected HashSet<Action<ConsoleInfo>> _infoCallbacks = new HashSet<Action<ConsoleInfo>>();
        protected HashSet<Action<bool>> _connectionCallbacks = new HashSet<Action<bool>>();
        private readonly Object _infoCallbacksLock = new Object();
        private readonly Object _connectionCallbacksLock = new Object();
        public ConsoleState CurrentState { get; protected set; }
        /// <summary>
        /// MinValue until the first update, so SecondsSinceLastUpdate starts huge and
        /// HasRecentlyCommunicated starts false.
        /// </summary>
        private DateTime _lastUpdate = DateTime.MinValue;

        public virtual ConsoleInfo ConsoleInfo { get; set; }

        protected List<ReadServiceClient> ReadClients = new List<ReadServiceClient>();
        protected List<MachineInfoServiceClient> MachineInfoClients = new List<MachineInfoServiceClient>();
       
        protected AbsConnectionService(AbsMachine machine)
        {
            Machine = machine;
        }

        protected abstract void StartManualWorkout();
        protected abstract void RestorePreviousWorkout();
        public abstract bool ShouldForceUpdates { get; }

        /// <summary>
        /// With ConsoleInfo known, the callback runs at once inside the lock and no connection is
        /// made; otherwise it is queued for OnInitialized and Machine.Connect is called outside the
        /// lock, once per such request.
        /// </summary>
        public void GetConsoleInfo(Action<ConsoleInfo> callback)
        {
            lock (_infoCallbacksLock)
            {
                
                if (ConsoleInfo != null)

                {
                    callback.Invoke(ConsoleInfo);
                    //bye
                    return;
                }
                _infoCallbacks.Add(callback);
            }
            //only reaches here if ConsoleInfo is null
            Machine.Connect(this);
        }

        public void RemoveConsoleInfoCallback(Action<ConsoleInfo> callback)
        {
            lock (_infoCallbacksLock)
            {
                _infoCallbacks.Remove(callback);
            }
        }

        public void AddConnectionCheckerCallback(Action<bool> connectionCallback)
        {
            lock (_connectionCallbacksLock)
            {
                _connectionCallbacks.Add(connectionCallback);
            }
        }

        public void RemoveConnectionCheckerCallback(Action<bool> connectionCallback)
        {
            lock (_connectionCallbacksLock)
            {
                _connectionCallbacks.Remove(connectionCallback);
            }
        }

        protected DateTime LastUpdate
        {
            get { return _lastUpdate; }
            // Every set, including the early return in OnBasicInfoReceived, tells each connection
            // listener true; the set is copied to a list first so a listener may remove itself
            // during its call.
            set
            {
                _lastUpdate = value;
                lock (_connectionCallbacksLock)
                {
                    if (_connectionCallbacks.Count > 0)
                    {
                        _connectionCallbacks.ToList().ForEach(x => x.Invoke(true));
                    }
                }
            }
        }

        public virtual bool HasRecentlyCommunicated {
            // The test is strict: with a threshold of 5, an update 3.2 seconds ago gives true, and
            // one exactly 5.0 seconds ago gives false.
            get { return SecondsSinceLastUpdate < _connectionThresholdSeconds; }
        }

        public double SecondsSinceLastUpdate
        {
            get
            {
                // Uses local DateTime.Now, the same clock LastUpdate is stamped with.
                return (DateTime.Now - LastUpdate).TotalSeconds;
            }
        }

        //---------------------------- Client Connection Code ---------------------

        public WorkoutServiceClient WorkoutServiceClient { get; set; }

        /// <summary>
        /// The BLE heart-rate strap; it reports to the running workout, so it listens from the
        /// first workout client to its removal.
        /// </summary>
        protected readonly BasicHeartRateProvider HeartRateProvider = new BasicHeartRateProvider();

        /// <summary>
        /// The interfaces are tried in the order workout, read, machine info, and the first match
        /// wins, so an object implementing several is registered once. A new workout client
        /// replaces any current wrapper. The heart-rate provider starts only when there was no
        /// wrapper before, so a replacement keeps the running provider. A client matching none of
        /// the interfaces is ignored.
        /// </summary>
        public void AddClient(IClient client)
        {
            var workoutClient = client as IWorkoutClient;
            if (workoutClient != null)
            {
                var starting = WorkoutServiceClient == null;
                WorkoutServiceClient = new WorkoutServiceClient(workoutClient, this);
                if (starting)
                    HeartRateProvider.Start(this);
                return;
            }

            var readClient = client as IReadClient;
            if (readClient != null)
            {
                lock (ClientLock)
                {
                    ReadClients.Add(new ReadServiceClient(readClient, this));
                }
                return;
            }

            var machineClient = client as IMachineInfoClient;
            if (machineClient != null)
            {
                lock (ClientLock)
                {
                    MachineInfoClients.Add(new MachineInfoServiceClient(machineClient, this));
                }
            }
        }

        /// <summary>
        /// Any WorkoutServiceClient argument clears the current wrapper and stops the heart-rate
        /// provider, whichever instance it is.
        /// </summary>
        public void RemoveClient(IServiceClient client)
        {
            if (client is WorkoutServiceClient)
            {
                WorkoutServiceClient = null;
                HeartRateProvider.Stop();
                return;
            }

            var read = client as ReadServiceClient;
            if (read != null)
            {
                lock (ClientLock)
                {
                    ReadClients.Remove(read);
                }
                return;
            }

            var machine = client as MachineInfoServiceClient;
            if (machine != null)
            {
                lock (ClientLock)
                {
                    MachineInfoClients.Remove(machine);
                }
            }
        }

        /// <summary>
        /// Finds the wrapper whose _client is this exact reference and hands it to the other
        /// overload; returning right after the removal means the foreach never continues over the
        /// changed list.
        /// </summary>
        public void RemoveClient(IClient client)
        {
            if (WorkoutServiceClient != null && WorkoutServiceClient._client == client)
            {
                RemoveClient(WorkoutServiceClient);
                return;
            }
            lock (ClientLock)
            {
                foreach (var readClient in ReadClients)
                {
                    if (readClient._client == client)
                    {
                        RemoveClient(readClient);
                        return;
                    }
                }
            }
            lock (ClientLock)
            {
                foreach (var readClient in MachineInfoClients)
                {
                    if (readClient._client == client)
                    {
                        RemoveClient(readClient);
                        return;
                    }
                }
            }
        }

        //------------------------ NewTread Callbacks --------------------------

        public void OnInitialized(ConsoleInfo info)
        {
            // MachineInfo is built and saved even when info is null.
            PrefHelper.MachineInfo = new MachineInfo(info);
            if (info != null)
            {
                Logger.L("FrickBle", string.Format("ConsoleInfo  " +
                                                   "HwVersion: {0}, " +
                                                   "SwVersion: {1}, " +
                                                   "ModelNumber: {2}, " +
                                                   "PartNumber: {3}, " +
                                                   "MasterLibVersion: {4}, " +
                                                   "MasterLibBuild: {5}, " +
                                                   "MachineType: {6}",
                    info.HardwareVersion, info.SoftwareVersion, info.ModelNumber, info.PartNumber, info.MasterLibraryVersion, info.MasterLibraryBuild, info.MachineType));
                // Once this is set, later GetConsoleInfo calls answer directly instead of
                // queueing.
                ConsoleInfo = info;
                //Register equipment w/ API (even if it was already done before)
                var request = new AddUserEquipmentRequest(IfitAccountManager.AccessToken, info.UniqueId, info.PartNumber.ToString());
                request.Execute(null);
            }
            //check if the WA needs the info
            lock (_infoCallbacksLock)
            {
                // Queued callbacks run even when info is null, and then the queue is emptied, so
                // each callback is answered by exactly one OnInitialized.
                foreach (var cb in _infoCallbacks)
                {
                    cb.Invoke(info);
                }
                _infoCallbacks.Clear();
            }

        }

        /// <summary>
        /// Until ConsoleInfo arrives, values are dropped: the call asks for a connection again and
        /// still stamps LastUpdate, so the link counts as alive.
        /// </summary>
        public virtual void OnBasicInfoReceived(ConsoleBasicInfo info)
        {
            if (ConsoleInfo == null)
            {
                Machine.Connect(this);
                LastUpdate = DateTime.Now;
                return;
            }
            Logger.L("FrickBle", "Received Values: " + EquipmentExtensions.MakePretty(info));

            //update wrapper if possible
            if (WorkoutServiceClient != null)
            {
                WorkoutServiceClient.OnValuesUpdated(info);

            }

            //update any listener
            lock (ClientLock)
            {
                // A copy is iterated so that a read client may remove itself during
                // OnValuesUpdated.
                ReadClients.ToList().ForEach(x => x.OnValuesUpdated(info));
            }
            LastUpdate = DateTime.Now;
        }

        public void OnRecoveryInfoReceived(ConsoleRecoveryInfo info)
        {
            // OnStateReceived is private, so recovery info is the way state changes reach it.
            OnStateReceived(info.CurrentState, info);
        }

        public void OnWorkoutReady()
        {
            if (WorkoutServiceClient != null)
            {
                // Ignored when no workout client is registered.
                WorkoutServiceClient.OnWorkoutReady();
            }
        }

        public void OnMachineInfoReceived(MachineInfo info)
        {
            PrefHelper.MachineInfo = info;
            lock (ClientLock)
            {
                // Each client removes itself inside this call, so a copy is iterated; the lock is
                // re-entrant on the same thread.
                MachineInfoClients.ToList().ForEach(x => x.OnMachineInfoReceived(info));
            }
        }

        /// <summary>
        /// CurrentState is assigned last, so the log comparison and the branches below see the
        /// previous state.
        /// </summary>
        private void OnStateReceived(ConsoleState state, ConsoleRecoveryInfo info)
        {
            if (CurrentState != state)
            {
                Logger.L("Machine", string.Format("Changing from {0} to {1}", CurrentState, state));
            }

            // A running console with no workout client, on firmware at or above the minimum, means
            // a workout started elsewhere. Without ConsoleInfo this is not assumed.
            var dontKnowWorkoutType = WorkoutServiceClient == null &&
                                      (state == ConsoleState.WarmingUp ||
                                       state == ConsoleState.WarmUpReady ||
                                       state == ConsoleState.Running) &&
                                      ConsoleInfo != null &&
                                      ConsoleInfo.SoftwareVersion >= MinimumFirmwareVersion;
            if (dontKnowWorkoutType)
            {
                var workoutJson = PrefHelper.WorkoutConfig;
                if (!string.IsNullOrWhiteSpace(workoutJson))
                {
                    var model = JsonHelper.FromJson<WorkoutModel>(workoutJson);
                    // A saved config is restored only when its target matches the console's. For
                    // example, TargetType "seconds" with TargetValue 1800.4 casts to 1800 and
                    // restores if TargetSeconds is 1800. Any other target type, or a mismatch,
                    // starts a manual workout instead.
                    if ((model.TargetType.Equals("seconds") && info.TargetSeconds == (int) model.TargetValue) ||
                        (model.TargetType.Equals("meters") && info.TargetMeters == (int) model.TargetValue))
                    {
                        RestorePreviousWorkout();
                    }
                    else
                    {
                        StartManualWorkout();
                    }
                }
                else
                {
                    StartManualWorkout();
                }

            }
            else if (WorkoutServiceClient == null && state == ConsoleState.Stopped && info.TargetSeconds == 0 && info.TargetMeters == 0)
            {
                //on the console, when done, targets get set to zero... 
                Machine.CydaTor.CleanUpWorkout();
            }
            CurrentState = state;
        }

    }

}
