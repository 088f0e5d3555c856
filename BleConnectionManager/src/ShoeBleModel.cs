/*
 * Keeps one BLE connection to a shoe device for each subclass and exposes it through static
 * methods. Each public static call forwards to a lazily created singleton. The singleton creates
 * and tears down a BleConnectionShoe and fans out connection, data and pair-key events to
 * registered listeners. It also routes write results to one-shot callbacks. The nested
 * ShoeBleModelCallbacks object is registered with the scanner and each connection, and all their
 * events arrive there. Disconnects, connection failures and scan ends feed a reconnect loop that
 * rescans for the saved pair key up to MaxReconnectAttempts times before reporting
 * ReconnectFailed.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using WhtAccessoryProject;

namespace BleConnectionManager
{
    /// <summary>
    /// The self-referencing constraint makes each subclass T its own closed generic type, so every
    /// static member here, including the singleton and Connection, exists separately for each
    /// subclass.
    /// </summary>
    public abstract class ShoeBleModel<T> where T : ShoeBleModel<T>
    {
        /// <summary>
        /// Each listener list has its own lock object, and add, remove and invoke all take the
        /// matching lock, so registration from other threads cannot interleave with a change to the
        /// list.
        /// </summary>
        protected readonly object _connectionListenerLock = new object();
        protected readonly List<IShoeConnectionListener> _shoeConnectionListeners = new List<IShoeConnectionListener>();
        protected readonly object _dataListenerLock = new object();
        protected readonly List<IShoeDataListener> _shoeDataListeners = new List<IShoeDataListener>();
        protected readonly object _pairKeyListenerLock = new object();
        protected readonly List<Action<ShoePairKey>> _pairKeyListeners = new List<Action<ShoePairKey>>();
        /// <summary>
        /// One callbacks object is shared by the scanner and every connection this model creates,
        /// which is why DisconnectConnection can detach it by reference.
        /// </summary>
        protected readonly ShoeBleModelCallbacks _callbacks = new ShoeBleModelCallbacks();
        /// <summary>
        /// Read by onDeviceDiscovered to decide which foot side passes; every ScanForShoes call
        /// overwrites it.
        /// </summary>
        protected ShoeScanFilter _filterType = ShoeScanFilter.None;

        /// <summary>
        /// Created on first use through reflection, so T may declare its parameterless constructor
        /// private or protected; if there is none, GetConstructor returns null and the Invoke call
        /// throws.
        /// </summary>
        private static readonly Lazy<T> _instance = new Lazy<T>(() =>
        {
            try
            {
                return (T)typeof(T).GetConstructor(
                    BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null,
                    Type.EmptyTypes, null).Invoke(null);
            }
            catch (Exception e)
            {
                throw e;
            }
        });

        protected static T Instance { get { return _instance.Value; } }
        public static BleConnectionShoe Connection { get; protected set; }
        /// <summary>
        /// True only after the connection reports ready to communicate. A connection that is merely
        /// created or still connecting gives false, which makes the read, write, calibrate and
        /// stream calls fail or do nothing.
        /// </summary>
        public static bool IsConnected { get { return Connection != null && Connection.IsDeviceReadyToCommunicate; } }
        public static bool IsConnecting { get; protected set; }
        /// <summary>
        /// When false, disconnects, connection failures and scan ends do not start
        /// TryPersistentReconnect.
        /// </summary>
        public static bool AttemptReconnect { get; set; } = true;

        /// <summary>
        /// Set while a pair-value read is outstanding, so further ReadPairKey calls only queue
        /// their callbacks and issue no second read.
        /// </summary>
        protected bool _readingPairKey;
        protected Action<BleDevice> _scanCallback;
        protected Action<bool> _writePairkeyCallback;
        protected Action<bool> _calibrateCallback;
        protected Action<bool> _selfTestCallback;
        protected BleConnectionShoe _oldConnection;
        /// <summary>
        /// Counts TryPersistentReconnect attempts since the last reset; TryReconnect and a
        /// ready-to-communicate event set it back to zero.
        /// </summary>
        protected int _reconnectAttempts;
        /// <summary>
        /// This flag and the next keep the AttemptReconnect and ReconnectFailed notifications to
        /// one each per reconnect cycle.
        /// </summary>
        protected bool _hasNotifiedAttemptReconnect;
        protected bool _hasNotifiedFailedReconnect;
        /// <summary>
        /// Set by the public Scan when a callback is given. ScanForShoes turns it into
        /// _skipReconnect, so the end of a user-started scan does not start a reconnect attempt.
        /// </summary>
        protected bool _userPromptedScan;
        protected bool _skipReconnect;
        /// <summary>
        /// _isCalibrate and _isSelfTest tell OnWriteToDevice which pending callback a write result
        /// on the shared characteristic belongs to.
        /// </summary>
        protected bool _isCalibrate;
        protected bool _isSelfTest;

        protected abstract void SavePairkey(string key);
        protected abstract string GetSavedPairkey();
        /// <summary>
        /// The base property builds a new ConsoleLogger on every access; subclasses may override
        /// it.
        /// </summary>
        protected virtual BleLogger _logger { get { return new ConsoleLogger("ShoeBleModel"); } }

        protected static readonly string PairKeyPref = "shared_pref_shoe_pair_key";
        /// <summary>
        /// With a limit of 5, a disconnect while the count is 0 to 4 starts one more attempt. Once
        /// the count reaches 5, the next disconnect, failure or scan end reports ReconnectFailed
        /// once.
        /// </summary>
        protected static readonly int MaxReconnectAttempts = 5;

        /// <summary>
        /// Each member maps to one IShoeConnectionListener method in InvokeConnectionListeners.
        /// </summary>
        protected enum ConnectionTypes
        {
            Connecting,
            Connected,
            ReadyToCommunicate,
            Disconnected,
            AttemptReconnect,
            ReconnectFailed,
            Scanning,
            ScanStopped,
        }

        /// <summary>
        /// Runs once per closed type before its first static member is used. It forces creation of
        /// the singleton and then calls the subclass Init, so any public static call sees an
        /// initialised instance.
        /// </summary>
        static ShoeBleModel()
        {
            _instance.Value.Init();
        }
        protected ShoeBleModel() { }
        protected abstract void Init();

        public static string SavedPairKey { get { return Instance.GetSavedPairkey(); } }

        public static void AddShoeConnectionListener(IShoeConnectionListener listener)
        {
            Instance.AddConnectionListener(listener);
        }
        protected void AddConnectionListener(IShoeConnectionListener listener)
        {
            _logger.L($"{nameof(ShoeBleModel<T>)}",$"{nameof(AddConnectionListener)}() was called");
            lock (_connectionListenerLock)
            {
                // Null and duplicate registrations are ignored, so a listener is notified at most
                // once per event.
                if (listener != null && !_shoeConnectionListeners.Contains(listener))
                {
                    _shoeConnectionListeners.Add(listener);
                }
            }
        }
        public static void RemoveShoeConnectionListener(IShoeConnectionListener listener)
        {
            Instance.RemoveConnectionListener(listener);
        }
        protected void RemoveConnectionListener(IShoeConnectionListener listener)
        {
            _logger.L($"{nameof(ShoeBleModel<T>)}",$"{nameof(RemoveConnectionListener)}() was called");
            lock (_connectionListenerLock)
            {
                if (listener != null && _shoeConnectionListeners.Contains(listener))
                {
                    _shoeConnectionListeners.Remove(listener);
                }
            }
        }

        public static void AddShoeDataListener(IShoeDataListener listener)
        {
            Instance.AddDataListener(listener);
        }
        protected void AddDataListener(IShoeDataListener listener)
        {
            _logger.L($"{nameof(ShoeBleModel<T>)}",$"{nameof(AddDataListener)}() was called");
            lock (_dataListenerLock)
            {
                if (listener != null && !_shoeDataListeners.Contains(listener))
                {
                    _shoeDataListeners.Add(listener);
                }
            }
        }
        public static void RemoveShoeDataListener(IShoeDataListener listener)
        {
            Instance.RemoveDataListener(listener);
        }
        protected void RemoveDataListener(IShoeDataListener listener)
        {
            _logger.L($"{nameof(ShoeBleModel<T>)}",$"{nameof(RemoveDataListener)}() was called");
            lock (_dataListenerLock)
            {
                if (listener != null && _shoeDataListeners.Contains(listener))
                {
                    _shoeDataListeners.Remove(listener);
                }
            }
        }
        protected void InvokeConnectionListeners(ConnectionTypes cType)
        {
            _logger.L($"{nameof(ShoeBleModel<T>)}",$"{nameof(InvokeConnectionListeners)}() was called with type {cType}");
            lock (_connectionListenerLock)
            {
                // The loop walks a copy because C# locks are re-entrant. A listener that adds or
                // removes listeners inside its callback runs on the same thread, and changing the
                // list being enumerated would throw.
                foreach (var listener in _shoeConnectionListeners.ToArray())
                {
                    try
                    {
                        switch (cType)
                        {
                            case ConnectionTypes.Connected:
                                listener.Connected();
                                break;
                            case ConnectionTypes.Connecting:
                                listener.Connecting();
                                break;
                            case ConnectionTypes.ReadyToCommunicate:
                                listener.ReadyToCommunicate();
                                break;
                            case ConnectionTypes.Disconnected:
                                listener.Disconnected();
                                break;
                            case ConnectionTypes.AttemptReconnect:
                                listener.AttemptingReconnect();
                                break;
                            case ConnectionTypes.ReconnectFailed:
                                listener.ReconnectFailed();
                                break;
                            case ConnectionTypes.Scanning:
                                listener.Scanning();
                                break;
                            case ConnectionTypes.ScanStopped:
                                listener.ScanStopped();
                                break;
                        }
                    }catch(Exception e)
                    {
                        // An exception from one listener is logged and the loop carries on with
                        // the rest.
                        Instance._logger.L($"InvokeConnectionListeners",$"InvokePairkeyListeners() Exception thrown: {e}");
                    }
                }
            }
        }

        public static void SetBleDevice(BleDevice device)
        {
            Instance.SetNewConnection(device);
        }
        protected void SetNewConnection(BleDevice device)
        {
            _logger.L($"{nameof(ShoeBleModel<T>)}",$"{nameof(SetNewConnection)}() was called");
            // The previous connection is torn down and the saved pair key cleared first, so a null
            // or non-shoe device leaves the model with no connection and no saved key.
            CleanUpOldConnection();
            if (device == null || device.DeviceType != BleDeviceType.Shoe)
            {
                Connection = null;
                return;
            }
            // A device without a pair key therefore leaves the saved key empty, and
            // TryPersistentReconnect will abort for it.
            if (!string.IsNullOrWhiteSpace(device.pairKey))
            {
                SavePairkey(device.pairKey);
            }
            IsConnecting = true;
            // Scanning is stopped before the connection is created and connected.
            BleScanner.Instance.StopScan();
            Connection = new BleConnectionShoe(device, _callbacks, _logger);
            // The same _callbacks object goes to the constructor and is registered for listener
            // and write events, so connection events, shoe data and write results all arrive in
            // ShoeBleModelCallbacks.
            Connection.AddListener(_callbacks);
            Connection.AddDeviceWriteCallback(_callbacks);
            Connection.Connect();
            InvokeConnectionListeners(ConnectionTypes.Connecting);
        }

        protected void CleanUpOldConnection()
        {
            _logger.L($"{nameof(ShoeBleModel<T>)}",$"{nameof(CleanUpOldConnection)}() was called");
            // The key is cleared before SetNewConnection may store the new device's key, so a
            // replaced connection keeps no stale key for the reconnect loop.
            SavePairkey(string.Empty);
            DisconnectConnection();
        }
        public static void Disconnect()
        {
            Instance.DisconnectConnection();
        }
        protected void DisconnectConnection()
        {
            _logger.L($"{nameof(ShoeBleModel<T>)}",$"{nameof(DisconnectConnection)}() was called");
            if (Connection != null)
            {
                // The shared callbacks are detached before Disconnect is called, and listeners are
                // told Disconnected directly at the end of this block.
                Connection.RemoveDeviceConnectionCallback(Instance._callbacks);
                Connection.RemoveListener(Instance._callbacks);
                Connection.Disconnect();
                Connection = null;
                IsConnecting = false;
                // Pending pair-key callbacks are dropped without being called.
                CleanUp();
                InvokeConnectionListeners(ConnectionTypes.Disconnected);
            }
        }
        public static void TryReconnect()
        {
            // Resets the counter and both notification flags, so a manual request gets a full set
            // of attempts and fresh AttemptReconnect and ReconnectFailed notifications.
            Instance._reconnectAttempts = 0;
            Instance._hasNotifiedAttemptReconnect = false;
            Instance._hasNotifiedFailedReconnect = false;
            Instance.TryPersistentReconnect();
        }
        protected void TryPersistentReconnect()
        {
            _logger.L($"{nameof(ShoeBleModel<T>)}",$"{nameof(TryPersistentReconnect)}() was called, attempt {_reconnectAttempts+1}");
            // An empty or whitespace key aborts before the counter is incremented, so no attempt
            // is counted and no scan starts.
            var pairKey = GetSavedPairkey();
            if (string.IsNullOrWhiteSpace(pairKey))
            {
                _logger.L($"{nameof(ShoeBleModel<T>)}","TryPersistentReconnect() Saved pairkey is empty, aborting");
                return;
            }
            _logger.L($"{nameof(ShoeBleModel<T>)}",$"TryPersistentReconnect() Pair key retrieved from CrossPrefs - {pairKey}");
            // Only the first attempt of a cycle notifies AttemptReconnect; later attempts stay
            // silent until the flag is reset.
            if (!_hasNotifiedAttemptReconnect)
            {
                _hasNotifiedAttemptReconnect = true;
                InvokeConnectionListeners(ConnectionTypes.AttemptReconnect);
            }
            // The count rises before scanning; each later scan end, disconnect or failure decides
            // whether another attempt follows.
            _reconnectAttempts++;
            // No filter is passed, so only devices whose name ends in 'L' reach this callback. A
            // device whose pair key equals the saved one goes to SetNewConnection, which stops the
            // scan.
            ScanForShoes(device => {
                if (pairKey.Equals(device.pairKey))
                {
                    SetNewConnection(device);
                }
            });
        }

        public static void ReadLeftPairKey(Action<ShoePairKey> callback)
        {
            Instance.ReadPairKey(callback);
        }
        protected void ReadPairKey(Action<ShoePairKey> callback)
        {
            _logger.L($"{nameof(ShoeBleModel<T>)}","ReadPairKey() was called");
            // A null callback is ignored and gets no result.
            if (callback == null)
            {
                _logger.L($"{nameof(ShoeBleModel<T>)}","ReadPairKey() call is null, aborted");
                return;
            }
            // When not ready, the caller gets a failed ShoePairKey with a null value at once, and
            // nothing is queued.
            if (!IsConnected)
            {
                _logger.L($"{nameof(ShoeBleModel<T>)}","ReadPairKey() - Not connected, sending defauft pair key with a failed status");
                try { callback.Invoke(new ShoePairKey(null,false)); }
                catch(Exception e) { Instance._logger.L($"{nameof(ShoeBleModel<T>)}",$"ReadPairKey() Exception thrown: {e}"); }
                return;
            }
            // Concurrent reads are coalesced: every callback is queued, but only the first issues
            // ReadPairValue. OnPairValueDataReceived then answers all queued callbacks with the
            // same result.
            lock (_pairKeyListenerLock)
            {
                _logger.L($"{nameof(ShoeBleModel<T>)}","ReadPairKey() Adding callback to list");
                _pairKeyListeners.Add(callback);
            }
            if (!_readingPairKey)
            {
                _logger.L($"{nameof(ShoeBleModel<T>)}","ReadPairKey() calling Connection.ReadPairValue ()");
                _readingPairKey = true;
                Connection.ReadPairValue();
            }
        }
        public static void WriteLeftPairKey(string pairKey, Action<bool> resultCallback)
        {
            Instance.WritePairKey(pairKey, resultCallback);
        }
        public static void WriteLeftPairKey(byte[] pairKey, Action<bool> resultCallback)
        {
            Instance.WritePairKey(pairKey, resultCallback);
        }
        protected void WritePairKey(string pairKey, Action<bool> resultCallback)
        {
            _logger.L($"{nameof(ShoeBleModel<T>)}","WritePairKey(string) was called");
            // A blank string becomes an empty array, which fails the length check below and
            // reports false.
            if (string.IsNullOrWhiteSpace(pairKey))
            {
                WritePairKey(new byte[0], resultCallback);
                return;
            }
            // Converted with HexToByteArray; only a result of exactly two bytes is written.
            WritePairKey(pairKey.HexToByteArray(), resultCallback);
        }
        protected void WritePairKey(byte[] pairKey, Action<bool> resultCallback)
        {
            _logger.L($"{nameof(ShoeBleModel<T>)}","WritePairKey(byte[]) was called");
            // The callback is stored before validation, so even a rejected write reports through
            // InvokeWritePairKeyCallback, which also clears it.
            _writePairkeyCallback = resultCallback;
            // Clearing the calibrate flag keeps OnWriteToDevice from routing this write's result
            // to the calibrate callback.
            _isCalibrate = false;
            if (!IsConnected || pairKey == null || pairKey.Length != 2)
            {
                InvokeWritePairKeyCallback(false);
                return;
            }
            // The two key bytes are sent reversed and padded to four: key {0x12, 0x34} goes out as
            // {0x34, 0x12, 0x00, 0x00}. The result arrives later through OnWriteToDevice.
            Connection.WritePairValue(new PairData(new byte[] { pairKey[1], pairKey[0], 0, 0 }));
        }
        protected void InvokeWritePairKeyCallback(bool result)
        {
            _logger.L($"{nameof(ShoeBleModel<T>)}","InvokeWritePairKeyCallback() was called");
            try
            {
                _writePairkeyCallback?.Invoke(result);
            }
            catch(Exception e) { _logger.L($"{nameof(ShoeBleModel<T>)}",$"InvokeWritePairKeyCallback() Exception thrown: {e}"); }
            // One-shot: the callback is cleared after the call, so a later write result with no
            // pending request invokes nothing.
            _writePairkeyCallback = null;
        }

        public static void CalibrateShoes(Action<bool> resultCallback)
        {
            Instance.Calibrate(resultCallback);
        }
        protected void Calibrate(Action<bool> resultCallback)
        {
            _logger.L($"{nameof(ShoeBleModel<T>)}","Calibrate() was called");
            _calibrateCallback = resultCallback;
            // The flag is set before the connection check; InvokeCalibrateCallback clears it
            // again, both on the failure path and on the write result.
            _isCalibrate = true;
            if (!IsConnected)
            {
                InvokeCalibrateCallback(false);
                return;
            }
            // The outcome arrives through OnWriteToDevice on the shared characteristic, where
            // calibrate takes priority over self-test and pair-key writes.
            Connection.CalibrateShoes();
        }
        public static void StartSelfTest(Action<bool> resultCallback)
        {
            Instance.SelfTest(resultCallback);
        }
        protected void SelfTest(Action<bool> resultCallback)
        {
            _logger.L($"{nameof(ShoeBleModel<T>)}","SelfTest() was called");
            _selfTestCallback = resultCallback;
            // Marks the next write result on the shared characteristic as the self-test outcome,
            // unless _isCalibrate is also set.
            _isSelfTest = true;
            if (!IsConnected)
            {
                InvokeSelfTestCallback(false);
                return;
            }
            Connection.SelfTest();
        }
        protected void InvokeCalibrateCallback(bool result)
        {
            _logger.L($"{nameof(ShoeBleModel<T>)}","InvokeCalibrateCallback() was called");
            try
            {
                _calibrateCallback?.Invoke(result);
            }
            catch (Exception e) { _logger.L($"{nameof(ShoeBleModel<T>)}",$"InvokeCalibrateCallback() Exception thrown: {e}"); }
            // With the flag cleared, OnWriteToDevice routes later results to the self-test or
            // pair-key callbacks.
            _isCalibrate = false;
            _calibrateCallback = null;
        }
        protected void InvokeSelfTestCallback(bool result)
        {
            _logger.L($"{nameof(ShoeBleModel<T>)}","InvokeSelfTestCallback() was called");
            try
            {
                _selfTestCallback?.Invoke(result);
            }
            catch (Exception e) { _logger.L($"{nameof(ShoeBleModel<T>)}",$"InvokeSelfTestCallback() Exception thrown: {e}"); }
            _isSelfTest = false;
            _selfTestCallback = null;
        }

        protected void InvokePairkeyListeners(ShoePairKey pairKey)
        {
            _logger.L($"{nameof(ShoeBleModel<T>)}","InvokePairkeyListeners() was called");
            lock (_pairKeyListenerLock)
            {
                // A snapshot again guards against callbacks that change the list. After all are
                // called, the queue is emptied and the read flag reset, so a new read may be
                // issued.
                foreach (var listener in _pairKeyListeners.ToArray())
                {
                    try
                    {
                        listener?.Invoke(pairKey);
                    }catch(Exception e)
                    {
                        Instance._logger.L($"{nameof(ShoeBleModel<T>)}",$"InvokePairkeyListeners() Exception thrown: {e}");
                    }
                }
                _pairKeyListeners.Clear();
                _readingPairKey = false;
            }
        }

        public static void StartShoePairDataStream()
        {
            Instance.StartPairDataStream();
        }
        protected void StartPairDataStream()
        {
            _logger.L($"{nameof(ShoeBleModel<T>)}","StartPairDataStream() was called");
            // Start and stop requests are dropped silently when not ready to communicate; stream
            // data arrives through the callbacks object and goes on to the data listeners.
            if (IsConnected)
            {
                Connection.TurnOnDataStream();
            }
        }
        public static void StopShoePairDataStream()
        {
            Instance.StopPairDataStream();
        }
        protected void StopPairDataStream()
        {
            _logger.L($"{nameof(ShoeBleModel<T>)}","StopPairDataStream() was called");
            if (IsConnected)
            {
                Connection.TurnOffDataStream();
            }
        }
        public static void StartSingleShoeDataStream()
        {
            Instance.StartSingleDataStream();
        }
        protected void StartSingleDataStream()
        {
            _logger.L($"{nameof(ShoeBleModel<T>)}","StartSingleDataStream() was called");
            if (IsConnected)
            {
                Connection.TurnOnSingleShoeDataStream();
            }
        }
        public static void StopSingleShoeDataStream()
        {
            Instance.StopSingleDataStream();
        }
        protected void StopSingleDataStream()
        {
            _logger.L($"{nameof(ShoeBleModel<T>)}","StopsingleDataStream() was called");
            if (IsConnected)
            {
                Connection.TurnOffSingleShoeDataStream();
            }
        }

        public static void Scan(Action<BleDevice> callback, ShoeScanFilter filter = ShoeScanFilter.None)
        {
            // Only a call with a callback marks the scan as user-started; a null callback makes
            // ScanForShoes return at once anyway.
            Instance._userPromptedScan = callback != null;
            Instance.ScanForShoes(callback, filter);
        }
        protected void ScanForShoes(Action<BleDevice> callback, ShoeScanFilter filter = ShoeScanFilter.None)
        {
            _logger.L($"{nameof(ShoeBleModel<T>)}","ScanForShoes() was called");
            // A null callback aborts before any state changes, so a running scan and its callback
            // are left alone.
            if (callback == null)
            {
                _logger.L($"{nameof(ShoeBleModel<T>)}","ScanForShoes() callback was null, aborting scan");
                return;
            }
            _scanCallback = callback;
            _filterType = filter;
            // The discovered list is cleared so the per-scan de-duplication starts fresh. Any
            // running scan is stopped before the whitelist is reset to the single service UUID
            // below.
            _callbacks.ClearDiscoveredDevices();
            BleScanner.Instance.StopScan();
            BleScanner.Instance.Whitelist_Clear();
            BleScanner.Instance.Whitelist_Add_UUID("00001533-1412-efde-1523-785feabcd123");
            if (_userPromptedScan)
            {
                _userPromptedScan = false;
                _skipReconnect = true;
            }
            // Scanning runs on a new thread so the caller is not blocked by the retry sleeps.
            new System.Threading.Thread(() =>
            {
                int attempts = 1;
                var result = BleScanner.Instance.Scan(60, _callbacks);
                _logger.L($"{nameof(ShoeBleModel<T>)}",$"ScanForShoes() scan attempt {attempts} result was {result}");
                // Makes up to six Scan calls in total, 500 ms apart, until one returns true. For
                // example, failures on tries 1 and 2 and success on try 3 cost about 1 s of sleep.
                // Listeners hear Scanning only on success; after six failures nothing is reported.
                while(attempts < 6 && !result)
                {
                    System.Threading.Thread.Sleep(500);
                    attempts++;
                    result = BleScanner.Instance.Scan(60, _callbacks);
                    _logger.L($"{nameof(ShoeBleModel<T>)}",$"ScanForShoes() scan attempt {attempts} result was {result}");
                }
                if (result)
                {
                    InvokeConnectionListeners(ConnectionTypes.Scanning);
                }
            }).Start();
        }

        protected void CleanUp()
        {
            _logger.L($"{nameof(ShoeBleModel<T>)}","CleanUp() was called");
            // Called on every disconnect or failure: pending pair-key callbacks are discarded
            // without being invoked, and the read flag is reset so the next ReadPairKey issues a
            // fresh read.
            lock (_pairKeyListenerLock)
            {
                _readingPairKey = false;
                _pairKeyListeners.Clear();
            }
        }

        /// <summary>
        /// A single instance receives connection, scan, shoe data and write events and forwards
        /// each through Instance to the singleton's listeners and callbacks.
        /// </summary>
        protected class ShoeBleModelCallbacks : DeviceConnectionCallback, DeviceDiscoveryCallback, IShoeListener, DeviceWriteCallback
        {
            protected readonly object _deviceLock = new object();
            /// <summary>
            /// Devices already reported in the current scan, compared by pair key.
            /// </summary>
            protected List<BleDevice> _discoveredDevices = new List<BleDevice>();
            public void ClearDiscoveredDevices()
            {
                Instance._logger.L($"{nameof(ShoeBleModel<T>)}","ClearDiscoveredDevices() was called");
                lock (_deviceLock)
                {
                    _discoveredDevices.Clear();
                }
            }
            public void OnDeviceConnected(BleDevice device)
            {
                Instance._logger.L($"{nameof(ShoeBleModel<T>)}","OnDeviceConnected() was called");
                Instance.InvokeConnectionListeners(ConnectionTypes.Connected);
            }
            public void OnDeviceReadyToCommunicate(BleDevice device)
            {
                Instance._logger.L($"{nameof(ShoeBleModel<T>)}","OnDeviceReadyToCommunicate() was called");
                // Reaching ready ends the connecting state and resets the reconnect counter and
                // flags, so a later drop gets a full new set of attempts.
                IsConnecting = false;
                Instance._reconnectAttempts = 0;
                Instance._hasNotifiedAttemptReconnect = false;
                Instance._hasNotifiedFailedReconnect = false;
                Instance.InvokeConnectionListeners(ConnectionTypes.ReadyToCommunicate);
            }
            public void OnDeviceDisconnected(BleDevice device)
            {
                Instance._logger.L($"{nameof(ShoeBleModel<T>)}","OnDeviceDisconnected() was called");
                Instance.CleanUp();
                IsConnecting = false;
                Instance.InvokeConnectionListeners(ConnectionTypes.Disconnected);
                // Retries while AttemptReconnect is on and fewer than MaxReconnectAttempts
                // attempts have been made. Once the limit is reached, ReconnectFailed is reported
                // once. With AttemptReconnect off and the count below the limit, neither happens.
                if (AttemptReconnect && Instance._reconnectAttempts < MaxReconnectAttempts)
                {
                    Instance.TryPersistentReconnect();
                }
                else if (!Instance._hasNotifiedFailedReconnect && Instance._reconnectAttempts >= MaxReconnectAttempts)
                {
                    Instance._hasNotifiedFailedReconnect = true;
                    Instance.InvokeConnectionListeners(ConnectionTypes.ReconnectFailed);
                }
            }
            /// <summary>
            /// A connection failure starts the next reconnect attempt here, as a disconnect does.
            /// </summary>
            public void OnConnectionFailed(ErrorCode errorCode, string errorMessage)
            {
                Instance._logger.L($"{nameof(ShoeBleModel<T>)}","OnConnectionFailed() was called");
                Instance.CleanUp();
                IsConnecting = false;
                Instance.InvokeConnectionListeners(ConnectionTypes.Disconnected);
                if (AttemptReconnect && Instance._reconnectAttempts < MaxReconnectAttempts)
                {
                    Instance.TryPersistentReconnect();
                }
                else if (!Instance._hasNotifiedFailedReconnect && Instance._reconnectAttempts >= MaxReconnectAttempts)
                {
                    Instance._hasNotifiedFailedReconnect = true;
                    Instance.InvokeConnectionListeners(ConnectionTypes.ReconnectFailed);
                }
            }
            public void OnAccelerometerDataReceived(BleConnectionShoe connection, ShoeAccelerometer shoeAccelerometer)
            {
                // Accelerometer data is only logged and is not forwarded to listeners.
                Instance._logger.L($"{nameof(ShoeBleModel<T>)}","OnAccelerometerDataReceived() was called");
            }
            public void OnSingleShoeDataReceived(BleConnectionShoe connection, ShoeSingleProcessedData shoeData)
            {
                Instance._logger.L($"{nameof(ShoeBleModel<T>)}","OnSingleShoeDataReceived() was called");
                InvokeSingleShoeDataListeners(shoeData);
            }

            public void OnPairedShoeDataReceived(BleConnectionShoe connection, ShoePairedShoePt1 shoeDataPt1)
            {
                Instance._logger.L($"{nameof(ShoeBleModel<T>)}","OnPairedShoeDataReceived() was called with ShoePairedShoePt1");
                try
                {
                    // Each half of the paired data is wrapped in its own ShoeData and sent to
                    // listeners separately; if construction fails, the error is logged and that
                    // packet is dropped.
                    var newData = new ShoeData(shoeDataPt1);
                    InvokeShoePairDataListeners(newData);
                }
                catch(Exception e)
                {
                    Instance._logger.L($"{nameof(ShoeBleModel<T>)}",$"OnPairedShoeDataReceived(ShoePairedShoePt1) Exception thrown: {e}");
                }
            }

            public void OnPairedShoeDataReceived(BleConnectionShoe connection, ShoePairedShoePt2 shoeDataPt2)
            {
                Instance._logger.L($"{nameof(ShoeBleModel<T>)}","OnPairedShoeDataReceived() was called with ShoePairedShoePt2");
                try
                {
                    var newData = new ShoeData(shoeDataPt2);
                    InvokeShoePairDataListeners(newData);
                }
                catch (Exception e)
                {
                    Instance._logger.L($"{nameof(ShoeBleModel<T>)}",$"OnPairedShoeDataReceived(ShoePairedShoePt2) Exception thrown: {e}");
                }
            }

            public void OnPairValueDataReceived(BleConnectionShoe connection, PairData pairData)
            {
                Instance._logger.L($"{nameof(ShoeBleModel<T>)}","OnPairValueDataReceived() was called");
                try
                {
                    // A successful read answers all queued callbacks with a valid key. If wrapping
                    // fails they still get a failed key, so none is left waiting and the read flag
                    // is cleared.
                    var newData = new ShoePairKey(pairData.PairValue, true);
                    Instance.InvokePairkeyListeners(newData);
                }
                catch(Exception e)
                {
                    Instance._logger.L($"{nameof(ShoeBleModel<T>)}",$"OnPairValueDataReceived() Exception thrown: {e}");
                    Instance.InvokePairkeyListeners(new ShoePairKey(null, false));
                }
            }

            protected void InvokeShoePairDataListeners(ShoeData data)
            {
                Instance._logger.L($"{nameof(ShoeBleModel<T>)}","InvokeShoePairDataListeners() was called");
                // Takes the model's data-listener lock, the same one that AddDataListener and
                // RemoveDataListener take.
                lock (Instance._dataListenerLock)
                {
                    foreach (var listener in Instance._shoeDataListeners.ToArray())
                    {
                        try
                        {
                            listener?.OnShoePairDataReceived(data);
                        }
                        catch (Exception e)
                        {
                            Instance._logger.L($"{nameof(ShoeBleModel<T>)}",$"InvokeShoePairDataListeners() Exception thrown: {e}");
                        }
                    }
                }
            }

            protected void InvokeSingleShoeDataListeners(ShoeSingleProcessedData data)
            {
                Instance._logger.L($"{nameof(ShoeBleModel<T>)}","InvokeSingleShoeDataListeners() was called");
                lock (Instance._dataListenerLock)
                {
                    foreach (var listener in Instance._shoeDataListeners.ToArray())
                    {
                        try
                        {
                            listener?.OnSingleShoeDataReceived(data);
                        }catch(Exception e)
                        {
                            Instance._logger.L($"{nameof(ShoeBleModel<T>)}",$"InvokeSingleShoeDataListeners() Exception thrown: {e}");
                        }
                    }
                }
            }

            public void onDeviceDiscovered(BleDevice device)
            {
                // Devices that are not shoes are ignored.
                if (device.DeviceType != BleDeviceType.Shoe)
                {
                    return;
                }
                try
                {
                    // The side is the last character of the name. With filter None only names
                    // ending in 'L' pass, with Right only those ending in 'R', and any other
                    // filter value lets either side through. An empty or null name throws, and the
                    // catch skips the device.
                    var footSide = device.Name[device.Name.Length - 1];
                    if (Instance._filterType == ShoeScanFilter.None && footSide != 'L')
                    {
                        return;
                    }
                    if(Instance._filterType == ShoeScanFilter.Right && footSide != 'R')
                    {
                        return;
                    }
                }catch(Exception e)
                {
                    Instance._logger.L($"{nameof(ShoeBleModel<T>)}",$"onDeviceDiscovered() Exception thrown: {e}");
                    return;
                }
                lock (_deviceLock)
                {
                    // A device is reported only if its pair key matches none already seen in this
                    // scan; for example, two adverts from the same shoe give one callback.
                    var callback = true;
                    foreach (var item in _discoveredDevices)
                    {
                        callback = callback && !device.pairKey.Equals(item.pairKey);
                    }
                    if (callback)
                    {
                        _discoveredDevices.Add(device);
                        try
                        {
                            // The scan callback runs while the device lock is held.
                            Instance._scanCallback?.Invoke(device);
                        }catch(Exception e)
                        {
                            Instance._logger.L($"{nameof(ShoeBleModel<T>)}",$"onDeviceDiscovered() Exception thrown: {e}");
                        }
                    }
                }
            }
            public void onScanEnded()
            {
                Instance._logger.L($"{nameof(ShoeBleModel<T>)}","onScanEnded() was called");
                Instance.InvokeConnectionListeners(ConnectionTypes.ScanStopped);
                // A user-started scan uses up the skip flag and ends without reconnecting.
                // Otherwise a scan that left the model neither connected nor connecting starts the
                // next attempt, and once the limit is reached ReconnectFailed is reported once.
                if (Instance._skipReconnect)
                {
                    Instance._skipReconnect = false;
                }
                else if (AttemptReconnect && Instance._reconnectAttempts < MaxReconnectAttempts && !IsConnected && !IsConnecting)
                {
                    Instance.TryPersistentReconnect();
                }
                else if (!Instance._hasNotifiedFailedReconnect && Instance._reconnectAttempts >= MaxReconnectAttempts)
                {
                    Instance._hasNotifiedFailedReconnect = true;
                    Instance.InvokeConnectionListeners(ConnectionTypes.ReconnectFailed);
                }
            }
            public void OnWriteToDevice(BleConnection connection, string characteristicUuid, bool success)
            {
                // Only writes to this one characteristic are handled. Their results go to
                // calibrate first, then self-test, and otherwise to the pair-key write callback.
                if ("315458ff-c481-43fa-956b-089d55c74453".Equals(characteristicUuid))
                {
                    if (Instance._isCalibrate)
                    {
                        Instance.InvokeCalibrateCallback(success);
                    }
                    else if (Instance._isSelfTest)
                    {
                        Instance.InvokeSelfTestCallback(success);
                    }
                    else
                    {
                        Instance.InvokeWritePairKeyCallback(success);
                    }
                }
            }
        }
    }
}
