/*
 * Finds a Bluetooth LE heart-rate strap, connects to it through a bound BluetoothLeService and
 * passes its readings to the connection service given to Start. Start stores that service, creates
 * a main-looper handler, registers two broadcast receivers when heart rate is enabled, and binds.
 * OnServiceConnected then starts a timed scan filtered on the heart-rate service. OnLeScan keeps
 * the strongest signal seen, and after one second with nothing stronger it stops the scan and
 * calls SetDevice to connect. Timers restart scanning while the state stays NotConnected, and
 * BluetoothReceiver stops or restarts the whole cycle when the adapter is switched off or on.
 */
using System;

using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Util;
using DranoVo;
using Java.Util;
using xamarinvelrenia;
using Object = Java.Lang.Object;

namespace DrateNex
{
	/// <summary>
	/// Watches adapter on/off broadcasts for one provider. The weak reference lets the provider be
	/// collected while this receiver is still registered; broadcasts that arrive after that are
	/// ignored.
	/// </summary>
	class BluetoothReceiver : BroadcastReceiver
	{
		System.WeakReference<BasicHeartRateProvider> _providerRef;

		public BluetoothReceiver(BasicHeartRateProvider provider){
			_providerRef = new System.WeakReference<BasicHeartRateProvider>(provider);
		}

		public override void OnReceive(Context context, Intent intent)
		{
			BasicHeartRateProvider provider = null;
			if (!_providerRef.TryGetTarget(out provider) || provider == null)
				return;
			
			if (intent.Action.Equals(BluetoothAdapter.ActionStateChanged))
			{
                // A missing extra yields int.MinValue, which matches neither case, so such a
                // broadcast does nothing.
                var state = (State)intent.GetIntExtra(BluetoothAdapter.ExtraState, int.MinValue);
			    switch (state)
			    {
			        // The provider is torn down but this receiver stays registered, so a later On
			        // broadcast can restart it. Unregistering a receiver that is not registered
			        // throws on Android, which is swallowed here.
			        case State.Off:
			            Logger.L("Bluetooth", "BlueTooth Receiver STATE_OFF");
			            provider.StopListening();
			            if (provider._service != null)
			            {
			                try
			                {
			                    Application.Context.UnregisterReceiver(provider._gattUpdateReceiver);
			                }
			                catch (Exception)
			                {
			                }
			            }
			            break;
			        // Mirrors Start: the state reset lets OnLeScan accept devices, then it binds,
			        // re-registers the GATT receiver and scans. The scan runs only if the
			        // preference is on and the adapter reports enabled.
			        case State.On:
			            Logger.L("Bluetooth", "BlueTooth Receiver STATE_ON");
			            provider._state = MonitorState.NotConnected;
			            provider.BindService();
				        Application.Context.RegisterReceiver(provider._gattUpdateReceiver, BasicHeartRateProvider.MakeGattUpdateIntentFilter());
				        provider.ScanLeDevice(true);
				        break;
			    }
			}
        }
    }

	public class BasicHeartRateProvider : Java.Lang.Object, IObserver, IServiceConnection, BluetoothAdapter.ILeScanCallback
	{
		/// <summary>
		/// Only HEART_RATE_SERVICE is used in this file, as the scan filter.
		/// </summary>
		public const string HEART_RATE_MEASUREMENT = "00002a37-0000-1000-8000-00805f9b34fb";
		public const string CLIENT_CHARACTERISTIC_CONFIG = "00002902-0000-1000-8000-00805f9b34fb";
		public const string HEART_RATE_SERVICE = "0000180d-0000-1000-8000-00805f9b34fb";

		internal BluetoothLeService _bluetoothLeService;
		/// <summary>
		/// -1 means no reading; it is reset on stop, on service disconnect and when a scan cycle
		/// ends unconnected.
		/// </summary>
		internal int _bpm;
		internal bool _hasSentBpm;
		internal bool _isBound;
		internal BluetoothAdapter _bluetoothAdapter;
		internal Handler _handler;
		/// <summary>
		/// Absolute RSSI of the chosen candidate, so a smaller value is a stronger signal. 0 means
		/// no candidate yet and lets any device win.
		/// </summary>
		internal int _currentRSSI;
		internal BluetoothDevice _device;
		internal AbsConnectionService _service;
		internal Timer _timer;
		internal Timer _deviceTimer;
		/// <summary>
		/// Only NotConnected is assigned in this file; IsConnected and the timers treat every other
		/// value as connected.
		/// </summary>
		internal MonitorState _state;
		/// <summary>
		/// Milliseconds: length of each scan, pause between scans, and wait after a connect
		/// attempt.
		/// </summary>
		internal const long SCAN_PERIOD = 10000;
		internal Action _runnable;
		internal BroadcastReceiver _gattUpdateReceiver;
		internal BroadcastReceiver _bluetoothReceiver;
		DateTime _lastUpdate = DateTime.Now;

		public const int MIN_HR = 30;
		public const int MAX_HR = 240;

		public BasicHeartRateProvider()
		{
			// Runs SCAN_PERIOD after a scan starts and ends it. If nothing connected, it clears
			// the reading and candidate and schedules a new scan another SCAN_PERIOD later, so an
			// unconnected provider scans 10 s, rests 10 s and repeats.
			_runnable = () =>
			{
				_bluetoothAdapter.StopLeScan((BluetoothAdapter.ILeScanCallback)this);
				if (_state == MonitorState.NotConnected) {
					_bpm = -1;
					_currentRSSI = 0;
					RemoveTimers();
					_timer = new Timer();
					_timer.Schedule(new ActionTimerTask(() =>
					{
						ScanLeDevice(true);
					}), SCAN_PERIOD);
				}
			};
			_gattUpdateReceiver = new GattUpdateReceiver(this);
			_bluetoothReceiver = new BluetoothReceiver(this);
		}

		public bool IsConnected()
		{
			return _state != MonitorState.NotConnected;
		}

		/// <summary>
		/// Must run before any scan, since ScanLeDevice uses the handler created here. Without an
		/// adapter it returns before binding, so nothing starts. Receivers are registered only when
		/// BLE exists and heart rate is enabled, but the service is bound whenever an adapter
		/// exists.
		/// </summary>
		public void Start(AbsConnectionService service)
		{
			_service = service;
			_handler = new Handler(Application.Context.MainLooper);
			_bluetoothAdapter = BluetoothAdapter.DefaultAdapter;
			if (_bluetoothAdapter == null)
				return;

			_bluetoothAdapter.CancelDiscovery();

			if (HasBluetoothLeEnabled(Application.Context))
				RegisterReceivers();

			BindService();
		}

		internal void BindService()
		{
			// _isBound turns true only in OnServiceConnected, so this guards against binding a
			// service that is already connected.
			if (!_isBound) {
				var gattServiceIntent = new Intent(Application.Context, typeof (BluetoothLeService));
				Application.Context.BindService(gattServiceIntent, this, Bind.AutoCreate);
			}
		}

		internal void UnbindService()
		{
			if (_isBound) {
				Application.Context.UnbindService(this);
				_isBound = false;
			}
		}

		public static bool HasBluetoothLe(Context context)
		{
			// Checks API level 18 or newer first, then asks the package manager for the LE
			// feature.
			return ((int) Build.VERSION.SdkInt) >= 18 && context.PackageManager.HasSystemFeature(PackageManager.FeatureBluetoothLe);
		}

		public static bool HasBluetoothLeEnabled(Context context)
		{
			return HasBluetoothLe(context) && PrefHelper.IsHeartRateEnabled;
		}

		/// <summary>
		/// Each unregister has its own try so that one receiver that is not registered does not
		/// leave the other registered.
		/// </summary>
		internal void UnregisterReceivers()
		{
			try {
				Application.Context.UnregisterReceiver(_gattUpdateReceiver);
			} catch (Exception) {
			}
			try {
                Application.Context.UnregisterReceiver(_bluetoothReceiver);
			} catch (Exception) {
			}
		}

		internal void RegisterReceivers()
		{
            Application.Context.RegisterReceiver(_gattUpdateReceiver, MakeGattUpdateIntentFilter());
            IntentFilter filter = new IntentFilter(BluetoothAdapter.ActionStateChanged);
            Application.Context.RegisterReceiver(_bluetoothReceiver, filter);
		}

		/// <summary>
		/// Unlike Stop, this leaves both receivers registered and keeps the service reference, so a
		/// Bluetooth-on broadcast or preference change can bring scanning back.
		/// </summary>
		internal void StopListening()
		{
			_bpm = -1;
			_device = null;
			_currentRSSI = 0;
			_state = MonitorState.NotConnected;
			ScanLeDevice(false);
			if (_bluetoothLeService != null) {
				_bluetoothLeService.Disconnect();
				_bluetoothLeService.Close();
			}
			UnbindService();
		}

		/// <summary>
		/// Full shutdown: it also unregisters the receivers and drops the service, so adapter
		/// broadcasts no longer restart anything.
		/// </summary>
		public void Stop()
		{
			ScanLeDevice(false);
			_state = MonitorState.NotConnected;
			_device = null;
			_currentRSSI = 0;
			UnbindService();
			UnregisterReceivers();
			if (_timer != null) {
				_timer.Cancel();
				_timer.Purge();
			}
			if (_bluetoothLeService != null) {
				_bluetoothLeService.Disconnect();
				_bluetoothLeService.Close();
			}
			_bluetoothLeService = null;
		}

		internal void ScanLeDevice(bool enable)
		{
			// A request to enable while the heart-rate preference is off takes the stop branch.
			// Each started scan posts _runnable to end it after SCAN_PERIOD.
			if (enable && PrefHelper.IsHeartRateEnabled) {
				if (_bluetoothAdapter != null && _bluetoothAdapter.IsEnabled) {
					_handler.PostDelayed(_runnable, SCAN_PERIOD);
					var uuids = new[] { UUID.FromString(HEART_RATE_SERVICE) };
					Logger.L("Bluetooth", "Scanning for BLE HRM's");
					_bluetoothAdapter.StartLeScan(uuids, this);
				}
			} else {
				RemoveTimers();
				if (_bluetoothAdapter != null)
					_bluetoothAdapter.StopLeScan(this);
			}
		}

		/// <summary>
		/// Cancels the pending rescan timer and the posted scan-end callback; _deviceTimer is left
		/// alone.
		/// </summary>
		internal void RemoveTimers()
		{
			try {
				if (_timer != null) {
					_timer.Cancel();
					_timer.Purge();
				}
			} catch {
				//Fine if we couldn't cancel this timer
			}
			if (_handler != null)
				_handler.RemoveCallbacks(_runnable);
		}

		/// <summary>
		/// Switching to a different address disconnects the old device first; a null device only
		/// clears _device. After a connect request, a timer rescans if the state is still
		/// NotConnected after SCAN_PERIOD, covering a connection that never completes.
		/// </summary>
		internal void SetDevice(BluetoothDevice device)
		{
			if (_device != null && device != null && !device.Address.Equals(_device.Address) && _bluetoothLeService != null)
				_bluetoothLeService.Disconnect();
			_device = device;
			if (_device != null && _bluetoothLeService != null) {
				_bluetoothLeService.Connect(_device.Address);
				RemoveTimers();
				_timer = new Timer();
				_timer.Schedule(new ActionTimerTask(() =>
				{
					if (_state == MonitorState.NotConnected)
						ScanLeDevice(true);
				}), SCAN_PERIOD);
			}
		}

		internal static IntentFilter MakeGattUpdateIntentFilter()
		{
			var intentFilter = new IntentFilter();
			intentFilter.AddAction("DrateNex.Bluetooth.ACTION_GATT_CONNECTED");
			intentFilter.AddAction("DrateNex.Bluetooth.ACTION_GATT_DISCONNECTED");
			intentFilter.AddAction("DrateNex.Bluetooth.ACTION_GATT_SERVICES_DISCOVERED");
			intentFilter.AddAction("DrateNex.Bluetooth.ACTION_DATA_AVAILABLE");
			intentFilter.AddAction("DrateNex.Bluetooth.ACTION_GATT_SERVICES_ERROR");
			return intentFilter;
		}

		/// <summary>
		/// Listeners get every value, including -1. The machine gets values only while connected,
		/// above MIN_HR and at least 2 s apart. For example, readings at 0.0 s, 1.5 s and 2.1 s
		/// send only the first and third. The first connected reading also fires
		/// OnBleHeartRateReceived and sets _hasSentBpm, which nothing in this file clears.
		/// </summary>
		internal void SendBpm()
		{
			_service.WorkoutServiceClient.OnBleHeartRateChanged(_bpm);

			if (_state == MonitorState.Connected) {
				var now = DateTime.Now;

				if ((now - _lastUpdate).TotalSeconds >= 2 && _bpm > MIN_HR) {
					_service.Machine.SetValues(null, null, null, _bpm, null);
					_lastUpdate = now;
				}

                if (!_hasSentBpm) {
                    _service.WorkoutServiceClient.OnBleHeartRateReceived();
					_hasSentBpm = true;
				}
			}
		}

		#region IObserverImplementation

		public void Update(Observable observable, Object data)
		{
			// Reacts only to the USE_HEART_RATE_MONITOR notification after Start, and reads the
			// preference again to choose between stopping and restarting.
			if (_service != null && data.ToString().Equals("USE_HEART_RATE_MONITOR")){
				if (!PrefHelper.IsHeartRateEnabled) {
					StopListening();
					if (_service != null)
						UnregisterReceivers();
				} else {
					RegisterReceivers();
					ScanLeDevice(true);
				}
			}
		}

		#endregion

		#region ILeScanCallbackImplementation

		public void OnLeScan(BluetoothDevice device, int rssi, byte[] scanRecord)
		{
            Logger.L("Bluetooth", "Device found by scanning: " + device.Address);
			// Devices with these two names are never chosen.
			if(device.Name.EqualsIgnoreCase("iFit Active") || device.Name.EqualsIgnoreCase("iFit Act"))
			{
                Logger.L("Bluetooth", "iFit wearable skipping: " + device.Address + " " + device.Name);
				return;
			}
			// For example, a first device at -70 sets _currentRSSI to 70, a later one at -60
			// replaces it (60 < 70), and one at -80 is ignored. The connected device at the same
			// address is skipped.
			if (Math.Abs(rssi) < _currentRSSI || _currentRSSI == 0) {
				if (_device == null || _state == MonitorState.NotConnected || !device.Address.Equals(_device.Address)) {
                    Logger.L("Bluetooth", "Device connecting: " + device.Address);
                    _service.WorkoutServiceClient.OnBleHeartRateAddressReceived(device.Address);
                    Logger.L("Bluetooth", "Device connecting name: " + device.Name);
					_device = device;
					if (_deviceTimer != null) {
						_deviceTimer.Cancel();
						_deviceTimer.Purge();
					}
					_deviceTimer = new Timer();
					// Each new best candidate restarts this one-second timer, so the connection
					// happens only after a second with no stronger device. The captured device is
					// the one connected.
					_deviceTimer.Schedule(new ActionTimerTask(() =>
					{
						ScanLeDevice(false);
						SetDevice(device);
					}), 1000);
					_currentRSSI = Math.Abs(rssi);
				}
			}
		}

		#endregion

		#region IServiceConnectionImplementation

		public void OnServiceConnected(ComponentName name, IBinder service)
		{
			_bluetoothLeService = ((LocalBinder)service).GetService();
			// Scanning starts even when Initialize fails; the only trace of the failure is a log
			// line.
			if (!_bluetoothLeService.Initialize()) {
				Logger.L("Bluetooth", "Unable to initialize Bluetooth");
			}
			ScanLeDevice(true);
			_isBound = true;
		}

		public void OnServiceDisconnected(ComponentName name)
		{
			if (_bluetoothLeService != null) {
				_bluetoothLeService.Disconnect();
				_bluetoothLeService.Close();
			}
			_bluetoothLeService = null;
			_bpm = -1;
			_isBound = false;
		}

		#endregion
	}
}
