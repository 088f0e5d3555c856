/*
 * Keeps one shared Bluetooth LE connection to the saved console, along with the listener sets
 * around it. Instance creates the model and its static listener sets on first use, so it must be
 * read before any static listener method runs. TryConnectAsync runs on its own thread and starts a
 * retry thread that looks up the saved device, wraps it in a connection and connects. Meanwhile
 * the outer thread polls AbsConnectionService.Instance.HasRecentlyCommunicated every
 * MillisPerAttempt until success or MaxAttempts. The connection, given Instance as its callback,
 * reports back through OnDeviceReadyToCommunicate, OnDeviceDisconnected and OnConnectionFailed,
 * which flip CanOurDeviceCommunicate, run queued actions, or tear down and retry.
 */
using Android.Bluetooth;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BleConnectionManager;
using Equipment;
using xamarinvelrenia;
using System;
using System.Threading;
using DrateNex;

namespace Standalone {

	public class BleModel : DeviceConnectionCallback {

		/// <summary>
		/// MaxAttempts and MillisPerAttempt together bound the wait in TryConnectAsync: 60 × 500 ms
		/// is 30 seconds.
		/// </summary>
		private const int MaxAttempts = 60;
		protected static BleModel _instance;
		protected static HashSet<Action> _onConnect;
		/// <summary>
		/// Holds listeners to drop from _onConnect after the next ReconnectCallback pass has run
		/// them.
		/// </summary>
		protected static HashSet<Action> _onConnectRemove; 
		protected static HashSet<Action> _onConnecting;
		protected static HashSet<Action> _onDisconnect;
		private BleConnectionWearable _bleConnection;
		private bool _isConnecting;
		private const int MillisPerAttempt = 500;
		private static int _attempts;
		private static bool _isTryingToConnect;

		/// <summary>
		/// Tears down the current connection, queues ReconnectCallback for when the device can
		/// communicate, then looks up the saved identifier. A device with no name gets one
		/// discovery pass of MillisPerAttempt before a second lookup. The callback is not called
		/// when the first lookup returns null or has no address.
		/// </summary>
		private static Action GetHackyDevice (Action retryAction, BlePersistentConnection model, Action<BluetoothDevice> callback)
		{
			var adapter = BluetoothAdapter.DefaultAdapter;
			if (adapter == null || !adapter.IsEnabled)
			{
				// If the wait loop in TryConnectAsync has already reset its counter, this makes
				// its next ++_attempts < MaxAttempts test fail, so it stops waiting.
				_attempts = MaxAttempts;
				return null;
			}

			Instance.DisconnectAndCleanUp ();
			Instance.AddOnDeviceReadyToCommunicateCallback (ReconnectCallback);

			Thread.Sleep (MillisPerAttempt);

			var device = adapter.GetRemoteDevice (model.Identifier);
			if (device != null && device.Address != null) {
				if (string.IsNullOrEmpty (device.Name)) {
					Logger.L ("FrickBle", "Attempting to restore device with no name");
					adapter.StartDiscovery ();
					Thread.Sleep (MillisPerAttempt);
					device = adapter.GetRemoteDevice (model.Identifier);
					adapter.CancelDiscovery ();
					callback (device);
				} else {
					callback (device);
				}
			}
			return null;
		}

		private void StartDiscovery () {
			BluetoothAdapter.DefaultAdapter.StartDiscovery ();
		}

		private BleModel () {}
		public static BleModel Instance {
			get {
				if (_instance != null) return _instance;
				_instance = new BleModel ();
				_onConnect = new HashSet<Action> ();
				_onConnecting = new HashSet<Action> ();
				_onDisconnect = new HashSet<Action> ();
				_onConnectRemove = new HashSet<Action> ();
				return _instance;
			}
		}

		public BleConnectionWearable BleConnection {
			get { return _bleConnection; }
			set {
				// Replacing one connection with another first runs DisconnectAndCleanUp, which
				// sets this property back to null. Only then is the new value stored, IsConnecting
				// raised and the connecting listeners told.
				if (_bleConnection != null && value != null) {
					Instance.DisconnectAndCleanUp ();
				}
				_bleConnection = value;
				IsConnecting = _bleConnection != null;
				if (IsConnecting) {
					foreach (var listener in _onConnecting) {
						listener?.Invoke();
					}
				}
			}
		}

		public static bool PauseReconnect { get; set; }
		public bool ShouldntReconnect { get; set; }

		public bool IsConnected => Instance.BleConnection != null && Instance.BleConnection.device != null && Instance.BleConnection.IsConnected;

		public HashSet<Action> _onDeviceReadyToCommunicateCallbacks = new HashSet<Action> ();
		private readonly object _canCommunicateLock = new object ();

		public bool IsConnecting {
			// Reads false once connected even if the flag is still set, so it covers only the span
			// between assigning a connection and that connection coming up.
			get { return _isConnecting && !IsConnected; }
			private set { _isConnecting = value; }
		}
		/// <summary>
		/// Asks the service for console info, and in that callback runs a snapshot of _onConnect
		/// under the read lock. It then drops, under the write lock, the listeners registered
		/// through RegisterToRemoveOnConnect, so a listener marked for removal still runs once in
		/// this pass.
		/// </summary>
		public static void ReconnectCallback () {
			AbsConnectionService.Instance.GetConsoleInfo (info => {
				try {
					_onConnectLock.EnterReadLock ();
					foreach (var action in _onConnect.ToList ()) {
						action.Invoke ();
					}
				} finally {
					_onConnectLock.ExitReadLock ();
				}
				try {
					_onConnectLock.EnterWriteLock ();
					foreach (var action in _onConnectRemove) {
						_onConnect.Remove (action);
					}
					_onConnectRemove.Clear ();
				} finally {
					_onConnectLock.ExitWriteLock ();
				}
			});
		}

		/// <summary>
		/// Needs Instance to have been read first, because that getter creates _onConnectRemove.
		/// </summary>
		public static void RegisterToRemoveOnConnect (Action onConnect) {
			_onConnectRemove.Add (onConnect);
		}

		public static void TryConnect () {
			TryConnectWithResult ();
		}
		/// <summary>
		/// The task completes when TryConnectAsync calls its handler; the result is true only if
		/// the service reported recent communication by the end of the wait.
		/// </summary>
		public static async Task<bool> TryConnectWithResult () {
			var tcs = new TaskCompletionSource<bool> ();
			TryConnectAsync (tcs.SetResult);
			return await tcs.Task;
		}

		/// <summary>
		/// Clears _isTryingToConnect and retryFailCount once Connect has been called, so a later
		/// TryConnectAsync is not blocked.
		/// </summary>
		private static void FinishConnect () {
			Instance.BleConnection.Connect ();
			_isTryingToConnect = false;
			retryFailCount = 0;
		}
		public static void TryConnectAsync (Action<bool> successHandler) {
			new Thread (() => {
				// A call made while an attempt is running, or while PauseReconnect is set, reports
				// false at once instead of starting a second attempt.
				if (_isTryingToConnect || PauseReconnect) {
					Logger.L ("FrickBle", "Tried to restore connection, but _isTryingToConnect = " + _isTryingToConnect + " or PauseReconnect = " + PauseReconnect + " prevented it.");
					if (successHandler != null) {
						successHandler(false);
					}
					return;
				}
				var model = StandalonePrefHelper.BleDevice;
				if (model == null) {
					if (successHandler != null) {
						successHandler(false);
					}
					return;
				}
				_isTryingToConnect = true;

				Action removeRetryHandlers = null;
				var retryCount = 0;

				Action retryAction = null;
				retryAction = () => {
					// Checked again on every retry, so a retry that runs after the wait loop has
					// ended or after a pause does nothing.
					if (!_isTryingToConnect || PauseReconnect) {
						Logger.L ("FrickBle", "In retryAction, but !_isTryingToConnect = " + !_isTryingToConnect + " or PauseReconnect = " + PauseReconnect + " prevented it.");
						return;
					}

					// A stored device type of 5 connects a BleConnectionMockConsole built from a
					// mock treadmill instead of looking up a Bluetooth device.
					if (model.DeviceType == 5) {
						Instance.BleConnection = new BleConnectionMockConsole (PairDeviceModel.CreateMockTreadmill().GetBleDevice(), Instance, new ConsoleLogger("EquipmentBytes"));
						FinishConnect ();
						return;
					}
					removeRetryHandlers = GetHackyDevice (retryAction, model, delegate(BluetoothDevice device) {
						// A null device counts as a retry: at counts 1 and 2 it sleeps and tries
						// again, and at 3 the retry thread gives up.
						if (device == null) {
							retryCount++;
							removeRetryHandlers?.Invoke ();
							if (retryCount < 3) {
								Thread.Sleep (MillisPerAttempt);
								retryAction();
							}
							return;
						}
						var bleDevice = new BleDevice (device, model.RSSI, model.ScanRecord, (BleDeviceType) model.DeviceType, model.PairKey);
						Instance.BleConnection = new BleConnectionWearable (bleDevice, Instance, new ConsoleLogger("EquipmentBytes"));
						FinishConnect ();
					});
				};

				var thread = new Thread(new ThreadStart(retryAction));
				thread.Start();

				// Wait for a max of 30 seconds
				_attempts = 0;
				// The prefix increment limits the loop to at most 59 sleeps, about 29.5 seconds,
				// and the loop ends early as soon as the service reports communication.
				while (!AbsConnectionService.Instance.HasRecentlyCommunicated && ++_attempts < MaxAttempts) {
					Thread.Sleep (MillisPerAttempt);
				}
				// Clearing the flag here stops any retry still pending and lets a new attempt
				// start.
				_isTryingToConnect = false;
				var wasSuccessful = AbsConnectionService.Instance.HasRecentlyCommunicated;
				Logger.L ("FrickBle", $"Tried to reconnect for {_attempts*MillisPerAttempt} millis and was {(wasSuccessful ? "successful" : "unsuccessful")}!");
				_attempts = 0;
				removeRetryHandlers?.Invoke ();
				if (successHandler != null) {
					successHandler (wasSuccessful);
				}
			}).Start ();
		}

		public void AddOnConnectedListener (Action action) {
			try {
				_onConnectLock.EnterWriteLock ();
				_onConnect.Add (action);
			} finally {
				_onConnectLock.ExitWriteLock ();
			}
		}

		public void AddOnConnectingListener (Action action) {
			_onConnecting.Add (action);
		}

		public void AddOnDisconnectedListener (Action action) {
			_onDisconnect.Add (action);
		}

		public void RemoveOnConnectedListener (Action action) {
			if (_onConnect.Contains (action)) {
				_onConnect.Remove (action);
			}
		}

		public void RemoveOnConnectingListener (Action action) {
			if (_onConnecting.Contains (action)) {
				_onConnecting.Remove (action);
			}
		}

		public void RemoveOnDisconnectedListener (Action action) {
			if (_onDisconnect.Contains (action)) {
				_onDisconnect.Remove (action);
			}
		}

		public void DisconnectAndCleanUp () {
			// Clears the ready flag and the console info first, then disconnects and drops the
			// connection; setting the property to null also clears IsConnecting.
			Instance.CanOurDeviceCommunicate = false;
			AbsConnectionService.Instance.ConsoleInfo = null;
			Instance.BleConnection?.Disconnect ();
			Instance.BleConnection = null;
		}

		public void OnDeviceConnected (BleDevice device) {
			// If a connection is already up, the current one is kept and the event is only logged.
			if (!Instance.IsConnected) {
				Instance.BleConnection = new BleConnectionWearable (device, Instance, new ConsoleLogger("EquipmentBytes"));
			}
			Logger.L ("FrickBle", "OnDeviceConnected - " + device.Identifier);
		}

		public void DeviceWasDisconnected () {
			// Listeners run from a snapshot before the teardown, so they still see the old state;
			// discovery then starts again.
			foreach (var action in _onDisconnect.ToList ()) {
				action.Invoke ();
			}

			DisconnectAndCleanUp ();
			StartDiscovery ();
		}

		public bool CanOurDeviceCommunicate { get; set; }

		public void AddOnDeviceReadyToCommunicateCallback (Action action) {
			// Uses the same lock as OnDeviceReadyToCommunicate, so an action is either run at once
			// or queued before the ready flag is tested there, never lost between the two.
			lock (_canCommunicateLock) {
				if (CanOurDeviceCommunicate) {
					action?.Invoke ();
					return;
				}
				_onDeviceReadyToCommunicateCallbacks.Add (action);
			}
		}

		public void RemoveOnDeviceReadyToCommunicateCallback (Action action) {
			lock (_canCommunicateLock) {
				_onDeviceReadyToCommunicateCallbacks.Remove (action);
			}
		}

		public void OnDeviceReadyToCommunicate (BleDevice device) {
			Logger.L ("FrickBle", "OnDeviceReadyToCommunicate - " + device.Identifier + " - " + device.Name);
			// Reads BleConnection.device, so a connection must be set before this callback
			// arrives.
			var isOurDevice = Instance.BleConnection.device.Identifier.EqualsIgnoreCase(device.Identifier);
			// The OR keeps the flag set once our device has been ready, and only
			// DisconnectAndCleanUp clears it. A ready signal from another device leaves the flag
			// alone but sets IsConnecting back to true.
			CanOurDeviceCommunicate |= isOurDevice;
			IsConnecting = !isOurDevice;
			lock (_canCommunicateLock) {
				if (!CanOurDeviceCommunicate) {
					return;
				}
				// With nothing queued, ReconnectCallback runs by default; otherwise the queue is
				// emptied and each queued action runs once from the snapshot.
				if (_onDeviceReadyToCommunicateCallbacks.Count == 0) {
					ReconnectCallback ();
					return;
				}
				var toList = _onDeviceReadyToCommunicateCallbacks.ToList ();
				_onDeviceReadyToCommunicateCallbacks.Clear ();
				toList.ForEach (x => x.Invoke ());
			}
		}

		public void OnDeviceDisconnected (BleDevice device) {
			IsConnecting = false;
			// The log is guarded so that a failure while reading the device still reaches
			// DeviceWasDisconnected.
			try {
				Logger.L ("FrickBle", "OnDeviceDisconnected - " + device.Identifier);
			} catch (System.Exception ex) {
				Logger.L ("Error", ex.ToString ());
			}
		    DeviceWasDisconnected();
		}

		public static event EventHandler OnUnableToConnect;

		protected static int retryFailCount;
		public static readonly List<string> WhitelistedNames = new List<string> {"FS14", "FS15", "SL6", "SL7", "SL8", "SL9", "SRX", "SRX", "G09M", "MC", "T09M", "TR", "SL-0056", "SL-0057", "SL-0058", "SL-0060", "SL-0062", "SL-0063"};
		private static readonly ReaderWriterLockSlim _onConnectLock = new ReaderWriterLockSlim ();

		public void OnConnectionFailed (ErrorCode errorCode, string errorMessage) {
			IsConnecting = false;
			Logger.L ("FrickBle", $"OnConnectionFailed {errorCode}: {errorMessage}");
			// Only a service discovery failure whose message reads BROKEN, ignoring case, starts a
			// fresh teardown, discovery and connection attempt; other failures are only logged.
			if (errorCode == ErrorCode.ServiceDiscovery && errorMessage.EqualsIgnoreCase("BROKEN"))
			{
				retryFailCount = 1;
				DisconnectAndCleanUp();
				StartDiscovery();
				TryConnect();
			}
		}
	}
}
