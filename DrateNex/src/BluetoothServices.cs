/*
 * Runs a bound Android service that connects to one Bluetooth LE device over GATT and relays its
 * events as broadcast intents. It also holds the receiver that turns those broadcasts into heart
 * rate updates on a BasicHeartRateProvider. A client binds, gets the service through LocalBinder,
 * calls Initialize and then Connect. LeGattCallback receives the stack's callbacks, writes the
 * shared state fields of the service and calls BroadcastUpdate. GattUpdateReceiver reacts to each
 * action: after discovery it enables notifications for the heart rate characteristic, on data it
 * parses the bpm string, on disconnect it restarts scanning, and on error it schedules a rescan
 * after ten seconds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.Runtime;
using Android.OS;
using Java.Util;
using Java.Lang;

namespace DrateNex
{
    [Service(Exported=true)]
    public class BluetoothLeService : Service
    {
        /// <summary>
        /// Values for _connectionState. Connect sets CONNECTING, and LeGattCallback sets CONNECTED
        /// or DISCONNECTED when the stack reports the outcome.
        /// </summary>
        internal const int STATE_DISCONNECTED     = 0;
        internal const int STATE_CONNECTING       = 1;
        internal const int STATE_CONNECTED        = 2;

        internal BluetoothManager   _bluetoothManager;
        internal BluetoothAdapter   _bluetoothAdapter;
        /// <summary>
        /// Address of the device behind _bluetoothGatt. Connect compares against it to decide
        /// whether to reuse the client, replace it or create a new one.
        /// </summary>
        internal string             _bluetoothDeviceAddress;
        /// <summary>
        /// The single active GATT client. It is null before the first Connect and after Close, and
        /// the guard clauses in the other methods check for that.
        /// </summary>
        internal BluetoothGatt      _bluetoothGatt;
        internal int                _connectionState;

        /// <summary>
        /// Intent actions sent by BroadcastUpdate and matched by GattUpdateReceiver, which compares
        /// against these exact strings.
        /// </summary>
        public const string ACTION_GATT_CONNECTED             = "DrateNex.Bluetooth.ACTION_GATT_CONNECTED";
        public const string ACTION_GATT_DISCONNECTED          = "DrateNex.Bluetooth.ACTION_GATT_DISCONNECTED";
        public const string ACTION_GATT_SERVICES_DISCOVERED   = "DrateNex.Bluetooth.ACTION_GATT_SERVICES_DISCOVERED";

        /// <summary>
        /// Sent when a connection state change reports a non-success status, after the service has
        /// already disconnected and closed the client.
        /// </summary>
        public const string ACTION_GATT_SERVICES_ERROR        = "DrateNex.Bluetooth.ACTION_GATT_SERVICES_ERROR";

        public const string ACTION_DATA_AVAILABLE             = "DrateNex.Bluetooth.ACTION_DATA_AVAILABLE";
        /// <summary>
        /// Intent extra key holding the ACTION_DATA_AVAILABLE payload, always put as a string.
        /// </summary>
        public const string EXTRA_DATA                        = "DrateNex.Bluetooth.EXTRA_DATA";

        /// <summary>
        /// Kept as the UUID's string form so it can be compared with
        /// characteristic.Uuid.ToString().
        /// </summary>
        public readonly string      UUID_HEART_RATE_MEASUREMENT = UUID.FromString("00002a37-0000-1000-8000-00805f9b34fb").ToString();

        /// <summary>
        /// Both the binder and the callback are built in the constructor with this, so they always
        /// refer to this service instance.
        /// </summary>
        internal readonly IBinder   _binder;
        internal BluetoothGattCallback _gattCallback;

        public BluetoothLeService()
        {
            _binder = new LocalBinder(this);
            _gattCallback = new LeGattCallback(this);
        }

        /// <summary>
        /// Sends an action with no extras, used for connection, discovery and error events.
        /// </summary>
        internal void BroadcastUpdate(string action)
        {
            var intent = new Intent(action);
            SendBroadcast(intent);
        }

        /// <summary>
        /// Builds the ACTION_DATA_AVAILABLE payload. Heart rate measurements are decoded into a bpm
        /// number, and any other characteristic is sent as its raw bytes plus a hex string.
        /// </summary>
        internal void BroadcastUpdate(string action, BluetoothGattCharacteristic characteristic)
        {
            var intent = new Intent(action);

            if (UUID_HEART_RATE_MEASUREMENT.Equals(characteristic.Uuid.ToString())) {
                int format = -1;
                // Bit 0 of the flags byte at offset 0 sets the width of the value that starts at
                // offset 1: set means 16-bit, clear means 8-bit.
                if (((int)characteristic.GetIntValue(GattFormat.Uint8, 0) & 0x01) != 0) {
                    format = (int)GattFormat.Uint16;
                } else {
                    format = (int)GattFormat.Uint8;
                }

                // Example: bytes 0x00 0x48 have flags 0, so an 8-bit read at offset 1 gives 72.
                // Bytes 0x01 0x2C 0x01 set bit 0, so a little-endian 16-bit read gives 300.
                int heartRate = (int)characteristic.GetIntValue((GattFormat)format, 1);
                xamarinvelrenia.Logger.L("Bluetooth", string.Format("Received heart rate: {0}", heartRate));
                intent.PutExtra(EXTRA_DATA, heartRate.ToString());
            } else {
                byte[] data = characteristic.GetValue();
                // A null or empty value adds no extra, but the intent is still broadcast.
                if (data != null && data.Length > 0) {
                    // BitConverter output such as 0A-1B has its dashes removed, giving 0A1B.
                    intent.PutExtra(EXTRA_DATA, data + "\n" + BitConverter.ToString(data).Replace("-", string.Empty));
                }
            }
            SendBroadcast(intent);
        }

        /// <summary>
        /// Must succeed before Connect or any GATT call, since those return early while
        /// _bluetoothAdapter is null. The manager is fetched once and kept, while the adapter is
        /// read again on every call.
        /// </summary>
        public bool Initialize()
        {
            if (_bluetoothManager == null) {
                _bluetoothManager = (BluetoothManager)GetSystemService(BluetoothService);
                if (_bluetoothManager == null) {
                    xamarinvelrenia.Logger.L("Bluetooth", "Unable to initialize BluetoothManager.");
                    return false;
                }
            }

            _bluetoothAdapter = BluetoothAdapter.DefaultAdapter;
            if (_bluetoothAdapter == null) {
                xamarinvelrenia.Logger.L("Bluetooth", "Unable to obtain a BluetoothAdapter.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true once an attempt has started, not when it completes. The outcome arrives
        /// later through LeGattCallback.OnConnectionStateChange.
        /// </summary>
        public bool Connect(string address)
        {
            if (_bluetoothAdapter == null || address == null) {
                xamarinvelrenia.Logger.L("Bluetooth", "BluetoothAdapter not initialized or unspecified address.");
                return false;
            }

            //  attemt to reconnect to existing bluetoothGatt if device is same.
            if (_bluetoothDeviceAddress != null && address.Equals(_bluetoothDeviceAddress) && _bluetoothGatt != null) {
                xamarinvelrenia.Logger.L("Bluetooth", "Trying to use an existing _bluetoothGatt for connection.");
                if (_bluetoothGatt.Connect()) {
                    _connectionState = STATE_CONNECTING;
                    return true;
                } else {
                    return false;
                }
            }

            // A different address while a client exists: the old client is disconnected and closed
            // first, so only one GATT client is held at a time.
            if (_bluetoothDeviceAddress != null && !address.Equals(_bluetoothDeviceAddress) && _bluetoothGatt != null) {
                xamarinvelrenia.Logger.L("Bluetooth", "Clearing out existing connection");
                Disconnect();
                Close();
            }

            var device = _bluetoothAdapter.GetRemoteDevice(address);
            if (device == null) {
                xamarinvelrenia.Logger.L("Bluetooth", "Device not found.  Unable to connect.");
                return false;
            }

            // connect to new device
            _bluetoothGatt = device.ConnectGatt(this, false, _gattCallback);
            // ConnectGatt was called with autoConnect false, which asks for a direct connection
            // attempt. The address is stored only after the client exists, so a later call with
            // the same address takes the reuse path above.
            xamarinvelrenia.Logger.L("Bluetooth", "Trying to create a new connection.");
            _bluetoothDeviceAddress = address;
            _connectionState = STATE_CONNECTING;
            return true;

        }

        /// <summary>
        /// Only asks the stack to disconnect. The result arrives later in OnConnectionStateChange,
        /// and the client stays usable for a reconnect until Close.
        /// </summary>
        public void Disconnect()
        {
            if (_bluetoothAdapter == null || _bluetoothGatt == null) {
                xamarinvelrenia.Logger.L("Bluetooth", "BluetoothAdapter not initialize");
                return;
            }

            _bluetoothGatt.Disconnect();
        }

        /// <summary>
        /// Releases the client and clears the field, so the next Connect builds a new client even
        /// for the same address.
        /// </summary>
        public void Close()
        {
            if (_bluetoothGatt == null) {
                return;
            }

            _bluetoothGatt.Close();
            _bluetoothGatt = null;
        }

        /// <summary>
        /// Starts an asynchronous read. A successful result comes back through OnCharacteristicRead
        /// as ACTION_DATA_AVAILABLE.
        /// </summary>
        public void ReadCharacteristic(BluetoothGattCharacteristic characteristic)
        {
            if (_bluetoothAdapter == null || _bluetoothGatt == null) {
                xamarinvelrenia.Logger.L("Bluetooth", "BluetoothAdapter not initialized");
                return;
            }

            _bluetoothGatt.ReadCharacteristic(characteristic);
        }

        /// <summary>
        /// Enables local delivery of changes. For the heart rate characteristic only, it also
        /// writes EnableNotificationValue into the descriptor with the fixed UUID, which asks the
        /// remote device to send notifications.
        /// </summary>
        public void SetCharacteristicNotification(BluetoothGattCharacteristic characteristic, bool enabled)
        {
            if (_bluetoothAdapter == null || _bluetoothGatt == null) {
                xamarinvelrenia.Logger.L("Bluetooth", "BluetoothAdapter not initialized");
                return;
            }

            _bluetoothGatt.SetCharacteristicNotification(characteristic, enabled);

            if (UUID_HEART_RATE_MEASUREMENT.Equals(characteristic.Uuid.ToString())) {
                var descriptor = characteristic.GetDescriptor(UUID.FromString("00002902-0000-1000-8000-00805f9b34fb"));
                // A characteristic without that descriptor gets only the local setting.
                if (descriptor != null) {
                    descriptor.SetValue(BluetoothGattDescriptor.EnableNotificationValue.ToArray());
                    _bluetoothGatt.WriteDescriptor(descriptor);
                }
            }
        }

        /// <summary>
        /// Returns null while no client exists. The list is filled only after discovery, which
        /// ACTION_GATT_SERVICES_DISCOVERED signals.
        /// </summary>
        public IList<BluetoothGattService> GetSupportedGattServices()
        {
            return _bluetoothGatt == null ? null : _bluetoothGatt.Services;
        }

        /// <summary>
        /// Disconnect comes before Close, so the link is dropped and then the client is released.
        /// </summary>
        public override void OnDestroy()
        {
            base.OnDestroy();
            Disconnect();
            Close();
        }

        public override IBinder OnBind(Intent intent)
        {
            return _binder;
        }

        /// <summary>
        /// The client is released when clients unbind, so a client that binds again must call
        /// Connect again.
        /// </summary>
        public override bool OnUnbind(Intent intent)
        {
            Close();
            return base.OnUnbind(intent);
        }
    }

    /// <summary>
    /// Handed to in-process clients by OnBind so they can call the service's methods directly.
    /// </summary>
    public class LocalBinder : Binder
    {
        BluetoothLeService _service;

        public LocalBinder(BluetoothLeService service)
        {
            _service = service;
        }

        public BluetoothLeService GetService()
        {
            return _service;
        }
    }

    /// <summary>
    /// Receives GATT events from the Bluetooth stack, writes the connection state back into the
    /// service's internal fields, then broadcasts.
    /// </summary>
    class LeGattCallback : BluetoothGattCallback
    {
        BluetoothLeService _service;

        public LeGattCallback(BluetoothLeService service)
        {
            _service = service;
        }

        public override void OnConnectionStateChange(BluetoothGatt gatt, [GeneratedEnum] GattStatus status, [GeneratedEnum] ProfileState newState)
        {
            // newState is acted on only when the status is success. Any other status tears the
            // connection down.
            if (status == GattStatus.Success) {
                if (newState == ProfileState.Connected) {
                    var intentAction = BluetoothLeService.ACTION_GATT_CONNECTED;
                    _service._connectionState = BluetoothLeService.STATE_CONNECTED;
                    _service.BroadcastUpdate(intentAction);
                    xamarinvelrenia.Logger.L("Bluetooth", "Connected to GATT server.");
                    // Service discovery starts as soon as the link is up, and its result returns
                    // through OnServicesDiscovered. The log shows whether the request was
                    // accepted.
                    xamarinvelrenia.Logger.L("Bluetooth", "Attempting to start service discovery:" + _service._bluetoothGatt.DiscoverServices());
                } else if (newState == ProfileState.Disconnected) {
                    var intentAction = BluetoothLeService.ACTION_GATT_DISCONNECTED;
                    _service._connectionState = BluetoothLeService.STATE_DISCONNECTED;
                    xamarinvelrenia.Logger.L ("Bluetooth", "Disconnected from GATT server.");
                    _service.BroadcastUpdate(intentAction);
                }
            } else {
                // Disconnect and Close leave _bluetoothGatt null, so any later Connect builds a
                // new client. The error broadcast makes GattUpdateReceiver schedule a rescan.
                _service.Disconnect();
                _service.Close();
                var intentAction = BluetoothLeService.ACTION_GATT_SERVICES_ERROR;
                _service._connectionState = BluetoothLeService.STATE_DISCONNECTED;
                xamarinvelrenia.Logger.L ("Bluetooth", "Gatt server error");
                _service.BroadcastUpdate(intentAction);
            }
        }

        /// <summary>
        /// A failed discovery is only logged, so no heart rate notification is enabled for that
        /// connection.
        /// </summary>
        public override void OnServicesDiscovered(BluetoothGatt gatt, [GeneratedEnum] GattStatus status)
        {
            if (status == GattStatus.Success) {
                _service.BroadcastUpdate(BluetoothLeService.ACTION_GATT_SERVICES_DISCOVERED);
            } else {
                xamarinvelrenia.Logger.L ("Bluetooth", "OnServicesDiscovered received: " + status);
            }
        }

        /// <summary>
        /// Reads with a failure status are dropped without a broadcast.
        /// </summary>
        public override void OnCharacteristicRead(BluetoothGatt gatt, BluetoothGattCharacteristic characteristic, [GeneratedEnum] GattStatus status)
        {
            if (status == GattStatus.Success) {
                _service.BroadcastUpdate(BluetoothLeService.ACTION_DATA_AVAILABLE, characteristic);
            }
        }

        /// <summary>
        /// Notifications arrive here once SetCharacteristicNotification has enabled them. Each
        /// change becomes one ACTION_DATA_AVAILABLE broadcast.
        /// </summary>
        public override void OnCharacteristicChanged(BluetoothGatt gatt, BluetoothGattCharacteristic characteristic)
        {
            _service.BroadcastUpdate(BluetoothLeService.ACTION_DATA_AVAILABLE, characteristic);
        }
    }

    /// <summary>
    /// Turns the service's broadcasts into state changes on a BasicHeartRateProvider, setting its
    /// fields directly.
    /// </summary>
    class GattUpdateReceiver : BroadcastReceiver
    {
        /// <summary>
        /// Held weakly so the registered receiver does not keep the provider alive. Broadcasts that
        /// arrive after the provider is collected are ignored.
        /// </summary>
        private WeakReference<BasicHeartRateProvider> _providerRef;

        public GattUpdateReceiver(BasicHeartRateProvider provider)
        {
            _providerRef = new WeakReference<BasicHeartRateProvider> (provider);
        }

        public override void OnReceive(Context context, Intent intent)
        {
            BasicHeartRateProvider provider = null;
            if (!(_providerRef.TryGetTarget(out provider))) {
                return;
            }

            if (provider == null) {
                return;
            }

            string action = intent.Action;
            if (BluetoothLeService.ACTION_GATT_CONNECTED.Equals(action)) {
                xamarinvelrenia.Logger.L("Bluetooth", "ACTION_GATT_CONNECTED");
                provider.RemoveTimers();


            } else if (BluetoothLeService.ACTION_GATT_DISCONNECTED.Equals(action)) {
                xamarinvelrenia.Logger.L("Bluetooth", "ACTION_GATT_DISCONNECTED");
                // -1 marks the absence of a valid reading, and scanning restarts to look for a
                // device again.
                provider._bpm = -1;
                provider._state = MonitorState.NotConnected;
                provider.ScanLeDevice(true);
            } else if (BluetoothLeService.ACTION_GATT_SERVICES_DISCOVERED.Equals(action)) {
                xamarinvelrenia.Logger.L("Bluetooth", "ACTION_GATT_SERVICES_DISCOVERED");

                provider._state = MonitorState.Discovered;

                // Walks every characteristic of every discovered service and enables notifications
                // on each one whose UUID matches the heart rate measurement.
                var supportedGattServices = provider._bluetoothLeService.GetSupportedGattServices();
                var uuid = "";
                foreach (var service in supportedGattServices)
                {
                    var characteristics = service.Characteristics;
                    if (characteristics != null)
                    {
                        foreach (var ch in characteristics)
                        {
                            if (ch != null)
                            {
                                uuid = ch.Uuid.ToString();

                                if (provider._bluetoothLeService != null && uuid != null && uuid.Equals("00002a37-0000-1000-8000-00805f9b34fb"))
                                {
                                    xamarinvelrenia.Logger.L("Bluetooth", "service discovered HEART_RATE_MEASUREMENT");
                                    provider._bluetoothLeService.SetCharacteristicNotification(ch, true);
                                }
                            }
                        }
                    }
                }
            } else if (BluetoothLeService.ACTION_DATA_AVAILABLE.Equals(action)) {
                // For heart rate data the extra is a decimal string. For other characteristics it
                // is a non-numeric string or missing, so parsing fails and bpm falls back to -1.
                var bpm = intent.GetStringExtra(BluetoothLeService.EXTRA_DATA);

                xamarinvelrenia.Logger.L("Bluetooth", "ACTION_DATA_AVAILABLE HeartRate bpm = " + bpm);
                // The state becomes Connected on any data broadcast, and SendBpm runs only after a
                // successful parse.
                provider._state = MonitorState.Connected;

                try {
                    provider._bpm = Java.Lang.Integer.ParseInt(bpm);
                    provider.SendBpm();


                } catch(System.Exception) {
                    provider._bpm = -1;
                }


            } else if (BluetoothLeService.ACTION_GATT_SERVICES_ERROR.Equals(action)) {
                // After a GATT error, existing timers are removed and a new timer restarts
                // scanning once after 10 * 1000 ms, that is ten seconds.
                provider.RemoveTimers();
                provider._timer = new Java.Util.Timer();
                provider._timer.Schedule(new ActionTimerTask(() => 
                    {
                        provider.ScanLeDevice(true);
                    }), 10 * 1000);
            }
        }
    }
}
