/*
 * Manages one Android GATT link to a BleDevice and relays its events to registered listeners.
 * Connect posts ConnectGatt to the main looper. The nested BluetoothGattCallback forwards
 * connection state, service discovery, characteristic and descriptor events to this object, which
 * updates IsConnected and btGatt and then calls the connection, read and write listeners. Writes
 * with response share one slot, isWriting, and wait in writeQueue behind a lock on that queue. The
 * write callback or a 5 second timeout thread frees the slot and sends the next queued write.
 * Characteristics can only be found in btGatt.Services once the service discovery started after
 * connecting has finished. CreateConnection picks BleConnectionWearable for FitPro devices and
 * this class for all others.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Java.Util;

namespace BleConnectionManager
{
    /// <summary>
    /// Base GATT connection. Writes with response are sent one at a time, and later ones wait in
    /// writeQueue until the write callback or a 5 second timeout releases the next one.
    /// </summary>
    public class BleConnection
    {

		/// <summary>
		/// Write value to characteristic and wait for response
		/// </summary>
		public const GattWriteType WriteWithResponse =  GattWriteType.Default;

	    /// <summary>
		/// Write value to characteristic without response
		/// </summary>
		public const GattWriteType WriteWithoutResponse =  GattWriteType.NoResponse;

		/// <summary>
		/// True while a write with response is waiting for its callback. SendBytesToDevice, the
		/// write callback and the timeout thread read and clear it inside lock (writeQueue).
		/// </summary>
		public bool isWriting = false;
		/// <summary>
		/// Pending writes with response in FIFO order. The queue object is also the lock that
		/// guards isWriting.
		/// </summary>
		public Queue<WriteBytes> writeQueue = new Queue<WriteBytes>();
		private const int MaxAttempts = 10;
		/// <summary>
		/// Retry counter shared across calls. A success resets it. For writes with response,
		/// running out of retries also resets it. For writes without response, only a later success
		/// resets it.
		/// </summary>
		private int failedWriteAttempts = 0;

        /// <summary>
        /// Assigned inside ConnectDevice's posted action and again when the link comes up. It is
        /// closed and set to null on disconnect, and most methods treat null as having no link.
        /// </summary>
        protected BluetoothGatt btGatt;
		/// <summary>
		/// GetBatteryLevel compares these with case-sensitive string Equals against
		/// UUID.ToString(), which gives lowercase text, so they are kept in lowercase.
		/// </summary>
		public const string SRVC_BATTERY = "0000180f-0000-1000-8000-00805f9b34fb";
		public const string CHAR_BATTERY_LEVEL = "00002a19-0000-1000-8000-00805f9b34fb";
		public const string DESC_CHARACTERISTIC_CONFIGURATION = "00002902-0000-1000-8000-00805f9b34fb";

        protected BleLogger Logger;
        public BleDevice device;
        protected List<DeviceConnectionCallback> deviceConnectionCallbacks;
        private List<DeviceReadCallback> receiveListeners;
	    /// <summary>
	    /// Guards writeListeners only. The receive and connection callback lists are used without a
	    /// lock.
	    /// </summary>
	    protected readonly object writeListenerLock = new object();
	    protected readonly List<DeviceWriteCallback> writeListeners = new List<DeviceWriteCallback>();

	    /// <summary>
	    /// Updated on each notification or successful read. TimeSinceLastReceiveExceeds measures
	    /// from it.
	    /// </summary>
	    private DateTime lastReceived = DateTime.MinValue;

	    /// <summary>
	    /// The current timeout thread, if any. StartWriteTimeout replaces it and StopWriteTimeout
	    /// aborts it.
	    /// </summary>
	    private Thread writeTimeout;

        /// <summary>
        /// Instances come from CreateConnection. The given callbacks are added without the
        /// duplicate check, and a null entry is kept but skipped when events are raised.
        /// </summary>
        protected BleConnection(BleDevice bleDevice, DeviceConnectionCallback callbacks, BleLogger logger)
        {
            this.device = bleDevice;
            this.Logger = logger;
            this.Initialize();
            // Initialize must run before this line because it creates the callback list. A
            // subclass override of Initialize must create the list too.
            deviceConnectionCallbacks.Add(callbacks);
        }

        /*
        * Public Methods
        */
        public void AddReceiveListener(DeviceReadCallback readCallback)
        {
            // Contains uses the listener's Equals, so adding the same listener again does nothing.
            if (!receiveListeners.Contains(readCallback))
            {
                receiveListeners.Add(readCallback);
            }
        }

        public void RemoveReceiveListener(DeviceReadCallback readCallback)
        {
            // Removing a listener that is not in the list does nothing.
            receiveListeners.Remove(readCallback);
        }

        public void AddDeviceConnectionCallback(DeviceConnectionCallback connectionCallback)
        {
            if (!deviceConnectionCallbacks.Contains(connectionCallback)) {
                deviceConnectionCallbacks.Add(connectionCallback);
            }
        }

        public void RemoveDeviceConnectionCallback(DeviceConnectionCallback connectionCallback)
        {
            deviceConnectionCallbacks.Remove(connectionCallback);
        }

		public void AddDeviceWriteCallback(DeviceWriteCallback writeCallback)
		{
		    if (writeCallback == null)
		    {
		        return;
		    }

		    // Shares the lock with OnWroteCharacteristic, so a change made from another thread
		    // waits until the listener loop has finished.
		    lock (writeListenerLock)
		    {
		        if (!writeListeners.Contains(writeCallback))
		        {
		            writeListeners.Add(writeCallback);
		        }
		    }
		}

		public void RemoveDeviceWriteCallback(DeviceWriteCallback writeCallback)
		{
		    if (writeCallback == null)
		    {
		        return;
		    }

		    lock (writeListenerLock)
		    {
		        if (writeListeners.Contains(writeCallback))
		        {
		            writeListeners.Remove(writeCallback);
		        }
		    }
		}

        /// <summary>
        /// Runs from the base constructor before any subclass constructor body. An override
        /// therefore cannot rely on fields that its own constructor sets.
        /// </summary>
        protected virtual void Initialize()
        {
            receiveListeners = new List<DeviceReadCallback>();
            deviceConnectionCallbacks = new List<DeviceConnectionCallback>();
        }

        /// <summary>
        /// Logger is optional. When it is null, messages are dropped.
        /// </summary>
        protected void Log(string message)
        {
            if (Logger != null)
            {
                Logger.L(Logger.Tag, message);
            }
        }

        protected void LogError(ErrorCode errorCode)
        {
            if (Logger != null)
            {
                Logger.LogError(errorCode);
            }
        }

        /// <summary>
        /// Sets the flag before notifying, so callbacks already see IsConnected as true.
        /// </summary>
        protected void OnDeviceConnected()
        {
            IsConnected = true;
            foreach (DeviceConnectionCallback callback in deviceConnectionCallbacks)
            {
                if (callback != null)
                {
                    callback.OnDeviceConnected(device);
                }
            }
        }

        /// <summary>
        /// No method in this class calls it. IsDeviceReadyToCommunicate stays false until a
        /// subclass or override raises it.
        /// </summary>
        protected virtual void OnDeviceReadyToCommunicate()
        {
            IsDeviceReadyToCommunicate = true;
            foreach (DeviceConnectionCallback callback in deviceConnectionCallbacks)
            {
                if (callback != null)
                {
                    callback.OnDeviceReadyToCommunicate(device);
                }
            }
        }

        /// <summary>
        /// Clears both flags before notifying, so callbacks see the link as fully down.
        /// </summary>
        protected virtual void OnDeviceDisconnected()
        {
            IsConnected = false;
            IsDeviceReadyToCommunicate = false;
            foreach (DeviceConnectionCallback callback in deviceConnectionCallbacks)
            {
                if (callback != null)
                {
                    callback.OnDeviceDisconnected(device);
                }
            }
        }

        /// <summary>
        /// Only notifies and leaves the flags unchanged. Nothing in this class raises it.
        /// </summary>
        protected virtual void OnConnectionFailed(ErrorCode errorCode, string errorMessage)
        {
            foreach (DeviceConnectionCallback callback in deviceConnectionCallbacks)
            {
                if (callback != null)
                {
                    callback.OnConnectionFailed(errorCode, errorMessage);
                }
            }
        }

        /// <summary>
        /// Returns at once. The outcome arrives later through the GATT callback as connect or
        /// disconnect events.
        /// </summary>
        public virtual void Connect()
        {
            isCanceled = false;
            IsDeviceReadyToCommunicate = false;
            ConnectDevice(device);
        }

        /// <summary>
        /// Only requests the disconnect. btGatt is closed and nulled later, when the state-change
        /// callback reports Disconnected.
        /// </summary>
        public virtual void Disconnect()
        {
            isCanceled = true;
            // Receive listeners are dropped on disconnect, so callers must add them again after
            // reconnecting.
            receiveListeners.Clear();
            DisconnectDevice(device);
        }

        /// <summary>
        /// Returns false in this base class. The overload that takes a characteristic does the
        /// actual sending.
        /// </summary>
        public virtual bool SendBytesToDevice(byte[] bytes)
        {
            return false;
        }

        /// <summary>
        /// Listeners run in list order on the GATT callback thread, and each one finishes before
        /// the next starts.
        /// </summary>
        protected virtual void OnReceivedBytesFromDevice(byte[] bytes, string characteristicUuid)
        {
            lastReceived = DateTime.UtcNow;
            Log("received bytes: " + BitConverter.ToString(bytes));
            if (receiveListeners == null)
            {
                return;
            }

            for (int i = 0; i < receiveListeners.Count; i++)
            {
                DeviceReadCallback listener = receiveListeners[i];
                if (listener == null)
                {
                    Log("receiveListener in list is null. Skipping callback to avoid exception.");
                }
                else
                {
                    listener.OnBytesReceivedFromDevice(this, bytes, characteristicUuid);
                }
            }
        }

        /// <summary>
        /// For example, with a limit of 3000 and the last receive 2 seconds ago, this returns
        /// false.
        /// </summary>
        public bool TimeSinceLastReceiveExceeds(long milliseconds)
        {
            // Before the first receive, lastReceived is MinValue, so this returns true for any
            // reasonable limit.
            return (DateTime.UtcNow - lastReceived).TotalMilliseconds > milliseconds;
        }

        /// <summary>
        /// Listeners are called while writeListenerLock is held, so adding or removing listeners
        /// from another thread waits until all have run.
        /// </summary>
        protected virtual void OnWroteCharacteristic(string characteristicUuid, bool success)
        {
            lock (writeListenerLock)
            {
                foreach (DeviceWriteCallback listener in writeListeners)
                {
                    if (listener != null)
                    {
                        listener.OnWriteToDevice(this, characteristicUuid, success);
                    }
                }
            }
        }

        /// <summary>
        /// A new instance is made for each ConnectGatt call. It only forwards events and holds no
        /// state of its own besides the context and the connection.
        /// </summary>
        private class FitnessBandGattCallback : BluetoothGattCallback
        {
            Context Context;
            private BleConnection Connection;

            public FitnessBandGattCallback(Context context, BleConnection connection)
            {
                Context = context;
                Connection = connection;
            }

            public override void OnConnectionStateChange(
                BluetoothGatt gatt, GattStatus status, ProfileState newState)
            {

                // The state comes from BluetoothManager, not from newState. Intermediate states
                // such as Connecting are ignored.
                BluetoothManager bm = (BluetoothManager)Context.GetSystemService(Android.Content.Context.BluetoothService);
                ProfileState state = bm.GetConnectionState(
                    gatt.Device,
                    ProfileType.GattServer
                );


                if (state == ProfileState.Connected)
                {
                    Connection.Log("Connected to " + gatt.Device.Name);
                    // Leads to storing gatt, notifying listeners and starting service discovery.
                    Connection.OnDeviceConnected(gatt);
                }
                else if (state == ProfileState.Disconnected)
                {
                    Connection.Log("Disconnected from " + gatt.Device.Name);
                    // Leads to closing and clearing btGatt, then the disconnect callbacks.
                    Connection.OnDeviceDisconnected(gatt);
                }
            }
            
            public override void OnServicesDiscovered(BluetoothGatt gatt, GattStatus status)
            {
                Connection.OnServicesDiscovered(gatt, status);
            }

            public override void OnCharacteristicChanged(
                BluetoothGatt gatt, BluetoothGattCharacteristic characteristic)
            {

				// Notifications arrive here and reach the read listeners in the same way as
				// successful reads.
				string characteristicUuid = characteristic.Uuid.ToString();
				byte[] bytes = characteristic.GetValue();

				Connection.OnReceivedBytesFromDevice(bytes, characteristicUuid);
            }

			public override void OnCharacteristicRead(BluetoothGatt gatt, BluetoothGattCharacteristic characteristic, GattStatus status)
			{
				// A failed read is only logged. Read listeners receive nothing for it.
				if (status != GattStatus.Success) {
					Connection.Log("OnCharacteristicRead Failure " + characteristic.Uuid + " status: " + status);
					return;
				}
				string characteristicUuid = characteristic.Uuid.ToString();
				byte[] bytes = characteristic.GetValue();
				Connection.OnReceivedBytesFromDevice(bytes, characteristicUuid);
			}

			public override void OnCharacteristicWrite(BluetoothGatt gatt, BluetoothGattCharacteristic characteristic, GattStatus status)
			{
				// A completed write, successful or not, frees the single write slot and cancels
				// the timeout before the next queued write is sent.
				Connection.StopWriteTimeout();
				if (status == GattStatus.Success) {
					Connection.Log("OnCharacteristicWrite Success " + characteristic.Uuid);
					Connection.OnWroteCharacteristic (characteristic.Uuid.ToString(), true);
				} else {
					Connection.Log("OnCharacteristicWrite Failure " + characteristic.Uuid);
					Connection.OnWroteCharacteristic (characteristic.Uuid.ToString(), false);
				}

				// The dequeued write is sent while the lock is held. Because the lock is
				// re-entrant, SendBytesToDevice takes it again, finds isWriting false, claims the
				// slot and starts a new timeout.
				lock (Connection.writeQueue) {
				    Connection.isWriting = false;
				    if (Connection.writeQueue.Count > 0) {
				        WriteBytes next = Connection.writeQueue.Dequeue ();
				        Connection.SendBytesToDevice (
				            next.bytes, 
				            next.characteristic, 
				            WriteWithResponse);
				    }
				}
			}

            public override void OnDescriptorWrite(BluetoothGatt gatt, BluetoothGattDescriptor descriptor, GattStatus status)
            {
                Connection.OnDescriptorWrite(gatt, descriptor, status);
            }

			public override void OnDescriptorRead (BluetoothGatt gatt, BluetoothGattDescriptor descriptor, GattStatus status)
			{
				Connection.Log ("OnDescriptorRead " + descriptor.Characteristic.Uuid);
			}

        }

        /// <summary>
        /// The posted action runs later, so btGatt may still be null right after this returns.
        /// </summary>
        protected virtual void ConnectDevice(BleDevice device)
        {
            // ConnectGatt is posted to the main looper. The returned BluetoothGatt is kept so it can
            // be disconnected and closed even if the connection never completes.
            new Handler(Application.Context.MainLooper).Post(() =>
            {
                FitnessBandGattCallback gattCallback =
                    new FitnessBandGattCallback(Application.Context, this);

                btGatt = device.Device.ConnectGatt(Application.Context, false, gattCallback);
            });
        }


        /// <summary>
        /// Only starts the disconnect. Close happens in OnDeviceDisconnected(gatt) once the
        /// callback reports it.
        /// </summary>
        protected void DisconnectDevice(BleDevice device)
        {
            if (btGatt != null)
            {
                btGatt.Disconnect();
            }
        }

        protected virtual void OnDeviceConnected(BluetoothGatt gatt)
        {
            // Resets the write slot so that a write left pending from an earlier link does not
            // block the queue.
            isWriting = false;
            btGatt = gatt;
            OnDeviceConnected();
	        // Discovery starts after the connected callbacks. Its result comes back through
	        // OnServicesDiscovered.
	        btGatt.DiscoverServices();
        }

        /// <summary>
        /// Closes before notifying and sets btGatt to null, so later calls see no link.
        /// </summary>
        protected virtual void OnDeviceDisconnected(BluetoothGatt gatt)
        {
            if (btGatt != null)
            {
                btGatt.Close();
                btGatt = null;
            }

            OnDeviceDisconnected();
        }

		/// <summary>
		/// Only logs here. Overrides can look up characteristics and enable notifications once
		/// services are known.
		/// </summary>
		protected virtual void OnServicesDiscovered(BluetoothGatt gatt, GattStatus status)
        {
            Log("onServicesDiscovered status: " + status);
        }

        /// <summary>
        /// Reached after TurnOnNotificationsForCharacteristic or
        /// TurnOffNotificationsForCharacteristic writes the descriptor. A failure is only logged.
        /// </summary>
        protected virtual void OnDescriptorWrite(BluetoothGatt gatt, BluetoothGattDescriptor descriptor, GattStatus status)
        {
            if (status == GattStatus.Success)
            {
                Log("Wrote GATT Descriptor successfully " + descriptor.Characteristic.Uuid);
                return;
            }

            Log("Error writing GATT Descriptor " + descriptor.Characteristic.Uuid + " status: " + status);
        }

        /// <summary>
        /// The value arrives later through OnCharacteristicRead and then OnReceivedBytesFromDevice.
        /// The request's return value is not checked.
        /// </summary>
        public void ReadCharacteristic(BluetoothGattCharacteristic c)
        {
            if (btGatt != null)
            {
                btGatt.ReadCharacteristic(c);
                return;
            }

            Log("Could not read characteristic, btGatt is null.");
        }

		/// <summary>
		/// Returning true means the write was queued or the stack started it, not that the device
		/// has confirmed it.
		/// </summary>
		public bool SendBytesToDevice(
		    byte[] bytes, 
		    BluetoothGattCharacteristic c, 
		    GattWriteType writeType = GattWriteType.Default)
		{
		    // Writes only when the gatt, the device and the characteristic are all present.
		    // Otherwise the else branch logs and returns false.
		    if (btGatt != null && device != null && device.Device != null && c != null)
		    {
		        if (writeType == GattWriteType.Default)
		        {
		            // Only one write with response can be in flight at a time, so later writes are
		            // queued and reported as accepted. Writes without response skip the queue.
		            lock (this.writeQueue)
		            {
		                if (isWriting)
		                {
		                    this.writeQueue.Enqueue(new WriteBytes(bytes, c));
		                    return true;
		                }
		                isWriting = true;
		            }
		            // Started outside the lock. If no callback arrives within 5 seconds, the slot
		            // is freed anyway.
		            StartWriteTimeout();
		        }

		        c.SetValue(bytes);
		        c.WriteType = writeType;

		        // WriteCharacteristic returns whether the stack started the write. Completion is
		        // reported in OnCharacteristicWrite.
		        if (btGatt.WriteCharacteristic(c))
		        {
		            string logSending = "sending bytes: ";
		            logSending += BitConverter.ToString(bytes);
		            Log(logSending);

		            failedWriteAttempts = 0;
		            return true;
		        }
		        Log("Failed to send bytes");
		        // Up to 10 retries, with a sleep of 500 ms × attempt before each one (500, 1000,
		        // ... 5000 ms). The sleep blocks the caller's thread.
		        if (failedWriteAttempts++ < MaxAttempts)
		        {
		            Log("retrying sending bytes");
		            Java.Lang.Thread.Sleep(500*failedWriteAttempts);
		            if (writeType == GattWriteType.Default)
		            {
		                // Frees the slot so the retry call does not put its own write into the
		                // queue.
		                isWriting = false;
		            }
		            // The result of the retry chain is returned. Each retry adds another sleep
		            // before trying again.
		            return SendBytesToDevice(bytes, c, writeType);
		        }

		        // All retries have failed. The slot is freed and the timeout is stopped, and
		        // queued writes wait until a later write's callback or timeout dequeues them.
		        if (writeType == GattWriteType.Default)
		        {
		            failedWriteAttempts = 0;
		            isWriting = false;
		            StopWriteTimeout();
		        }

		    }
		    else
		    {
		        Log(string.Format("btGatt = {0}, device = {1}, device.Device = {2}, c = {3}",
		            btGatt, device, device == null ? "null" : device.Device.ToString(),
		            c == null ? "null" : c.ToString()));
		        // A missing gatt or characteristic is treated as a lost link and raises the
		        // disconnect callbacks.
		        if (btGatt == null || c == null)
		        {
		            // When btGatt is null, OnDeviceDisconnected skips Close and only clears the
		            // flags and notifies listeners.
		            OnDeviceDisconnected(btGatt);
		        }
		    }

		    return false;
		}

        public void TurnOnNotificationsForCharacteristic(BluetoothGattCharacteristic c)
        {

            // Enabling notifications locally is not enough on its own. The CCC descriptor on the
            // peripheral must also be written for it to send notifications.
            btGatt.SetCharacteristicNotification(c, true);

			// Without the descriptor, only local notifications are enabled. The write result
			// arrives in OnDescriptorWrite.
			BluetoothGattDescriptor descriptor = c.GetDescriptor(UUID.FromString(DESC_CHARACTERISTIC_CONFIGURATION));

			if (descriptor != null) {
				// The platform value is copied into a byte array for SetValue.
				byte[] desc = BluetoothGattDescriptor.EnableNotificationValue.ToArray ();
				descriptor.SetValue (desc);	
				btGatt.WriteDescriptor (descriptor);
			}
        }

        public void TurnOffNotificationsForCharacteristic(BluetoothGattCharacteristic c)
        {
            // Disabling mirrors enabling: the local flag is cleared first, and then the descriptor
            // is written with the disable value.
            btGatt.SetCharacteristicNotification(c, false);
			BluetoothGattDescriptor descriptor = c.GetDescriptor(UUID.FromString(DESC_CHARACTERISTIC_CONFIGURATION));
            if (descriptor != null) {
				byte[] desc = BluetoothGattDescriptor.DisableNotificationValue.ToArray ();
				descriptor.SetValue (desc);	
				btGatt.WriteDescriptor (descriptor);
            }
        }

        /// <summary>
        /// Results come back through OnServicesDiscovered. This does nothing when there is no link.
        /// </summary>
        public void DiscoverServices()
        {
            if (btGatt != null)
            {
                btGatt.DiscoverServices();
            }
        }

        /// <summary>
        /// Before discovery finishes, btGatt.Services has no battery service, so nothing is read.
        /// </summary>
        public virtual void GetBatteryLevel()
        {
            if (btGatt != null)
            {
                // Reads every Battery Level characteristic inside the Battery service. The value
                // arrives through OnReceivedBytesFromDevice.
                foreach (BluetoothGattService s in btGatt.Services)
                {
                    if (SRVC_BATTERY.Equals(s.Uuid.ToString()))
                    {
                        foreach (BluetoothGattCharacteristic c in s.Characteristics)
                        {
                            if (CHAR_BATTERY_LEVEL.Equals(c.Uuid.ToString()))
                            {
                                ReadCharacteristic(c);
                            }
                        }
                    }
                }
            }
        }

		bool isConnected;
		/// <summary>
		/// The setter is protected. Only the connect and disconnect paths in this class and its
		/// subclasses change it.
		/// </summary>
		public bool IsConnected
		{
			get
			{
				return isConnected;
			}
			protected set
			{
				isConnected = value;
			}
		}

		bool isCanceled;
		/// <summary>
		/// Connect sets it to false and Disconnect sets it to true. This class itself never reads
		/// it.
		/// </summary>
		public bool IsCanceled
		{
			get
			{
				return isCanceled;
			}
			protected set
			{
				isCanceled = value;
			}
		}

		bool isDeviceReadyToCommunicate;
		/// <summary>
		/// Set to false on Connect and on disconnect. Only OnDeviceReadyToCommunicate sets it to
		/// true.
		/// </summary>
		public bool IsDeviceReadyToCommunicate
		{
			get
			{
				return isDeviceReadyToCommunicate;
			}
			protected set
			{
				isDeviceReadyToCommunicate = value;
			}
		}

		private void StartWriteTimeout()
		{
			StopWriteTimeout();
			// If no write callback arrives within 5 s, the write slot is freed and the next queued
			// write is sent, so it is not queued again.
			writeTimeout = new Thread(() =>
				{
					// StopWriteTimeout aborts this thread while it sleeps. The catch handles that
					// abort, so the thread ends without touching the slot or the queue.
					try {
						Thread.Sleep(5000);
						// Takes the same lock as the write callback, so a callback and the timeout
						// cannot both dequeue the same entry.
						lock (this.writeQueue)
						{
						    isWriting = false;
						    if (this.writeQueue.Count > 0)
						    {
						        WriteBytes bytes = this.writeQueue.Dequeue();
                                SendBytesToDevice(bytes.bytes, bytes.characteristic, WriteWithResponse);
						    }
						}
					} catch (ThreadAbortException) {

					}
			});
			// A new thread is started for each write with response.
			writeTimeout.Start();
		}

		private void StopWriteTimeout()
		{
			// The timeout thread that sends the next write starts a new timeout and must not abort itself.
			if (writeTimeout != null && writeTimeout != Thread.CurrentThread) {
				writeTimeout.Abort ();
			}
		}

        /// <summary>
        /// Creates the connection of the proper type for the given device, to be used in BleConnectionManager
        /// </summary>
        public static BleConnection CreateConnection(BleDevice bleDevice, DeviceConnectionCallback callbacks, BleLogger logger, IFitnessBandDb bandDb)
        {
	        // FitPro devices get the wearable subclass. Every other type, including Shoe and
	        // National, uses this base class.
	        if (bleDevice.DeviceType == BleDeviceType.FitPro)
	        {
	            return new BleConnectionWearable(bleDevice, callbacks, logger, bandDb);
	        }
	        else
	        {
	            // The connection is created here, but Connect must still be called to open the
	            // link.
	            return new BleConnection(bleDevice, callbacks, logger);
	        }
        }

	    /// <summary>
	    /// Holds the array reference it is given, not a copy. Changes the caller makes to the array
	    /// before the queued write is sent change what is written.
	    /// </summary>
	    public class WriteBytes
		{
		    public byte[] bytes;
		    public BluetoothGattCharacteristic characteristic;

		    public WriteBytes(byte[] bytes, BluetoothGattCharacteristic c)
		    {
		        this.bytes = bytes;
		        this.characteristic = c;
		    }
		}
    }
}
