/*
 * Manages one BLE shoe connection on top of BleConnectionWearable. After service discovery it
 * caches the shoe service characteristics. It turns notification streams on and off through a
 * one-at-a-time queue, which a descriptor-write callback or a disconnect releases for its next
 * step. Incoming bytes are routed by characteristic UUID to decoders that read fixed offsets into
 * data objects and pass them to registered IShoeListener instances. Calibration and self-test work
 * in two steps: set a flag, read the pair value, then write it back from the read handler with the
 * flag set; on a drop or failed connect with AutoReconnect on, a background thread repeats
 * disconnect/connect cycles.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Util;

namespace BleConnectionManager
{
    /// <summary>
    /// Shoe connection that maps the shoe service characteristics, decodes their notifications for
    /// listeners, and can reconnect on its own after a drop or failed connect.
    /// </summary>
    public class BleConnectionShoe : BleConnectionWearable
    {
        #region Variables
        /// <summary>
        /// When true, both a disconnect and a failed connect start Reconnect, and each finished
        /// cycle checks it again before trying once more; setting it false stops later cycles but
        /// not one already sleeping.
        /// </summary>
        public bool AutoReconnect
        {
            get;
            set;
        }

        /// <summary>
        /// Assigned by OnServicesDiscovered; the stream, write and calibration methods test each
        /// one for null and silently do nothing when it is missing.
        /// </summary>
        private BluetoothGattCharacteristic charAccl1;
        private BluetoothGattCharacteristic charAccl2;
        private BluetoothGattCharacteristic charSingleShoeData;
        private BluetoothGattCharacteristic charPairedShoeData1;
        private BluetoothGattCharacteristic charPairedShoeData2;
        private BluetoothGattCharacteristic charPairValue;

        private bool turnDataOn;

        /// <summary>
        /// Parsed with UUID.FromString for GATT lookups, and compared as strings when notifications
        /// are routed and when ReadPairValue searches without a cached characteristic.
        /// </summary>
        private const string SRVC_SHOE = "31545800-c481-43fa-956b-089d55c74453";
        public const string CHAR_ACCL_1 = "31545801-c481-43fa-956b-089d55c74453";
        public const string CHAR_ACCL_2 = "31545802-c481-43fa-956b-089d55c74453";
        public const string CHAR_SINGLE_SHOE_DATA = "31545803-c481-43fa-956b-089d55c74453";
        public const string CHAR_PAIRED_SHOE_DATA_1 = "31545804-c481-43fa-956b-089d55c74453";
        public const string CHAR_PAIRED_SHOE_DATA_2 = "31545805-c481-43fa-956b-089d55c74453";
        public const string CHAR_PAIRVAL_CALIBRATION = "315458ff-c481-43fa-956b-089d55c74453";

        /// <summary>
        /// Each decoder loops over a ToArray snapshot, so a listener may add or remove listeners
        /// inside its callback without breaking the loop.
        /// </summary>
        private List<IShoeListener> listeners;

        /// <summary>
        /// Set by CalibrateShoes and SelfTest and consumed by the next pair-value bytes handled in
        /// ProcessPairData, which clears the flag before writing back.
        /// </summary>
        private bool _shouldCalibrate;
        private bool _shouldSelfTest;

        /// <summary>
        /// Based on the advertised name ending in 'R'; an empty name throws here.
        /// </summary>
        public bool IsRightShoe
        {
            get
            {
                // Example: a name ending in "R" gives true and one ending in "L" gives false; this
                // uses the advertised name, not the right-shoe bit carried in single-shoe packets.
                return device.Name[device.Name.Length - 1]=='R';
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Only the listener list is created here; the characteristic fields stay null until
        /// services are discovered, so stream and write calls made earlier do nothing.
        /// </summary>
        public BleConnectionShoe(BleDevice shoe, DeviceConnectionCallback callbacks, BleLogger logger, IFitnessBandDb bandDb = null) : base(shoe, callbacks, logger, bandDb)
        {
            listeners = new List<IShoeListener>();
        }
        #endregion

        #region Listener Management
        /// <summary>
        /// Duplicate adds are ignored, so each listener gets each event once.
        /// </summary>
        public void AddListener(IShoeListener listener)
        {
            if (listeners.Contains(listener) == false)
            {
                listeners.Add(listener);
            }
        }

        public void RemoveListener(IShoeListener listener)
        {
            // Removing a listener that was never added does nothing.
            listeners.Remove(listener);
        }
        #endregion

        #region Set up notifications
        /// <summary>
        /// Characteristics stay null if the shoe service is absent, and each public method checks
        /// for null before use.
        /// </summary>
        protected override void OnServicesDiscovered(BluetoothGatt gatt, GattStatus status)
        {
            // The base handler runs for every status; the shoe lookup below runs only after a
            // successful discovery.
            base.OnServicesDiscovered(gatt, status);

            if (status != GattStatus.Success)
                return;

            // GetService returns null when the device has no shoe service, and then no
            // characteristic field is assigned here.
            var svc = gatt.GetService(UUID.FromString(SRVC_SHOE));
            if (svc != null)
            {
                charAccl1 = svc.GetCharacteristic(UUID.FromString(CHAR_ACCL_1));
                charAccl2 = svc.GetCharacteristic(UUID.FromString(CHAR_ACCL_2));
                charSingleShoeData = svc.GetCharacteristic(UUID.FromString(CHAR_SINGLE_SHOE_DATA));
                charPairedShoeData1 = svc.GetCharacteristic(UUID.FromString(CHAR_PAIRED_SHOE_DATA_1));
                charPairedShoeData2 = svc.GetCharacteristic(UUID.FromString(CHAR_PAIRED_SHOE_DATA_2));
                charPairValue = svc.GetCharacteristic(UUID.FromString(CHAR_PAIRVAL_CALIBRATION));
            }
        }

        protected override void OnDescriptorWrite(BluetoothGatt gatt, BluetoothGattDescriptor descriptor, GattStatus status)
        {
            // The busy flag below is released whatever the status, so a failed write does not hold
            // up the rest of the queue.
            base.OnDescriptorWrite(gatt, descriptor, status);
            if (status == GattStatus.Success)
            {
                if (BluetoothUtils.UuidsMatch(descriptor.Characteristic.Uuid.ToString(), CHAR_PAIRED_SHOE_DATA_2))
                {
                }
            }
            // Each descriptor write completes one queued notification change, so the next one is
            // started only now; GATT allows one outstanding operation at a time.
            lock (_lock)
            {
                _queueBusy = false;
            }
            ProcessQueue();
        }

        #endregion

        #region Utility Functions
        public void ReadPairValue()
        {
            // Without a GATT connection object nothing is read and no error is reported.
            if (btGatt != null)
            {
                if (charPairValue != null)
                {
                    ReadCharacteristic(charPairValue);
                }
                else
                {
                    // Fallback when service discovery did not cache the characteristic: search
                    // every service and read any match by case-insensitive UUID.
                    foreach (var service in btGatt.Services)
                    {
                        foreach (var characteristic in service.Characteristics)
                        {
                            // If several services expose a matching characteristic, each one gets
                            // its own read request.
                            if(CHAR_PAIRVAL_CALIBRATION.Equals(characteristic.Uuid.ToString(), StringComparison.InvariantCultureIgnoreCase))
                            {
                                ReadCharacteristic(characteristic);
                            }
                        }
                    }
                }
            }
        }

        public void WritePairValue( PairData pairData)
        {
            if (charPairValue != null)
            {
                // ToBytes serializes the whole PairData; GattWriteType.Default asks for a write
                // with response.
                SendBytesToDevice(pairData.ToBytes(), charPairValue, GattWriteType.Default);
            }
        }

        /// <summary>
        /// Sets the calibration flag on the passed PairData before writing it.
        /// </summary>
        public void SendCalibrate(PairData pairData)
        {
            if (charPairValue != null)
            {
                pairData.CalibrationFlag = true;
                // The flag is never cleared on the caller's object, so reusing this PairData later
                // still carries the calibration flag.
                SendBytesToDevice(pairData.ToBytes(), charPairValue, GattWriteType.Default);
            }
        }

        public void SendSelfTest( PairData pairData)
        {
            if (charPairValue != null)
            {
                pairData.SelfTestFlag = true;
                // As in SendCalibrate, the self-test flag stays set on the caller's object after
                // the write.
                SendBytesToDevice(pairData.ToBytes(), charPairValue, GattWriteType.Default);
            }
        }


        #endregion

        #region Turning on and off notifications
        /// <summary>
        /// Notification changes are queued, and each runs on the main looper; the next is started
        /// from OnDescriptorWrite.
        /// </summary>
        public void TurnOnSingleShoeDataStream()
        {
            // If the characteristic was never cached, the request is dropped and nothing is
            // queued.
            if (charSingleShoeData != null)
            {
                lock (_lock)
                {
                    // The queued action only posts to the main looper and returns; _queueBusy
                    // stays true until OnDescriptorWrite or OnDeviceDisconnected clears it, so
                    // later actions wait for the descriptor write this enable causes.
                    _queue.Enqueue(() =>
                    {
                        var mainLooper = new Android.OS.Handler(Android.App.Application.Context.MainLooper);
                        mainLooper.Post(() =>
                        {
                            TurnOnNotificationsForCharacteristic(charSingleShoeData);
                        });
                    });
                }
                // Starts this action at once if the queue is idle; otherwise it waits for the
                // current descriptor write to finish.
                ProcessQueue();
            }
        }

        public void TurnOffSingleShoeDataStream()
        {
            if (charSingleShoeData != null)
            {
                lock (_lock)
                {
                    _queue.Enqueue(() =>
                    {
                        var mainLooper = new Android.OS.Handler(Android.App.Application.Context.MainLooper);
                        mainLooper.Post(() =>
                        {
                            // Follows the same queue path as the enable, and the disable's
                            // descriptor write releases the queue.
                            TurnOffNotificationsForCharacteristic(charSingleShoeData);
                        });
                    });
                }
                ProcessQueue();
            }
        }

        /// <summary>
        /// Both paired-data characteristics must exist; the two enables are queued back to back so
        /// the second starts only after the first descriptor write finishes.
        /// </summary>
        public void TurnOnDataStream()
        {
            // If either paired characteristic is missing, neither one is enabled.
            if (charPairedShoeData1 != null && charPairedShoeData2 != null)
            {
                lock (_lock)
                {
                    _queue.Enqueue(() =>
                    {
                        var mainLooper = new Android.OS.Handler(Android.App.Application.Context.MainLooper);
                        mainLooper.Post(() =>
                        {
                            TurnOnNotificationsForCharacteristic(charPairedShoeData1);
                        });
                    });
                    // Example: with an empty idle queue, ProcessQueue runs the first action and
                    // marks the queue busy; this second action waits until the descriptor write
                    // for the first data characteristic arrives.
                    _queue.Enqueue(() =>
                    {
                        var mainLooper = new Android.OS.Handler(Android.App.Application.Context.MainLooper);
                        mainLooper.Post(() =>
                        {
                            TurnOnNotificationsForCharacteristic(charPairedShoeData2);
                        });
                    });
                }
                ProcessQueue();
            }
        }

        public void TurnOffDataStream()
        {
            // As in TurnOnDataStream, both must exist and the two disables run one after the other
            // through the queue.
            if (charPairedShoeData1 != null && charPairedShoeData2 != null)
            {
                lock (_lock)
                {
                    _queue.Enqueue(() =>
                    {
                        var mainLooper = new Android.OS.Handler(Android.App.Application.Context.MainLooper);
                        mainLooper.Post(() =>
                        {
                            TurnOffNotificationsForCharacteristic(charPairedShoeData1);
                        });
                    });
                    _queue.Enqueue(() =>
                    {
                        var mainLooper = new Android.OS.Handler(Android.App.Application.Context.MainLooper);
                        mainLooper.Post(() =>
                        {
                            TurnOffNotificationsForCharacteristic(charPairedShoeData2);
                        });
                    });
                }
                ProcessQueue();
            }
        }

        #endregion

        #region Queue for Enabling and Disabling of Notifications

        /// <summary>
        /// Holds pending notification changes in call order; _lock guards it together with
        /// _queueBusy.
        /// </summary>
        private Queue<Action> _queue = new Queue<Action>();

        /// <summary>
        /// True from the moment an action is dequeued until a descriptor write completes or the
        /// device disconnects; while it is true, ProcessQueue starts nothing.
        /// </summary>
        private bool _queueBusy;

        /// <summary>
        /// Shared by the stream methods, ProcessQueue, OnDescriptorWrite and OnDeviceDisconnected;
        /// it guards only the queue and the busy flag, not the characteristic fields or the
        /// listener list.
        /// </summary>
        readonly object _lock = new object();

        /// <summary>
        /// Runs at most one queued action per call; the action is run outside the lock so its
        /// callbacks can enqueue again without deadlock.
        /// </summary>
        private void ProcessQueue()
        {
            Action action = null;
            lock (_lock)
            {
                // A busy flag blocks a second GATT operation while one is outstanding, and an
                // empty queue leaves the flag false so the next enqueue starts at once.
                if (!_queueBusy && _queue.Count > 0)
                {
                    action = _queue.Dequeue();
                    _queueBusy = true;
                }
            }
            if (action != null)
            {
                action();
            }
        }
        #endregion Queue for Enabling and Disabling of Notifications

        #region Overrides from BleConnectionWearable

        /// <summary>
        /// UuidsMatch compares only the 4-character short form, so these UUIDs are told apart by
        /// characters 4 to 7 ("5801", "5803", "58ff" and so on).
        /// </summary>
        protected override void OnReceivedBytesFromDevice(byte[] bytes, string characteristicUuid)
        {
            // The base sees every packet first; the first matching branch wins, and a UUID that
            // matches no branch gets only the base handling.
            base.OnReceivedBytesFromDevice(bytes, characteristicUuid);

            if (BluetoothUtils.UuidsMatch(characteristicUuid, CHAR_ACCL_1))
            {
                ProcessAccelerometerData(bytes, characteristicUuid);
            }
            else if (BluetoothUtils.UuidsMatch(characteristicUuid, CHAR_SINGLE_SHOE_DATA))
            {
                ProcessSingleShoeData(bytes);
            }
            else if (BluetoothUtils.UuidsMatch(characteristicUuid, CHAR_PAIRED_SHOE_DATA_1))
            {
                ProcessPairedShoeDataPt1(bytes);
            }
            else if (BluetoothUtils.UuidsMatch(characteristicUuid, CHAR_PAIRED_SHOE_DATA_2))
            {
                ProcessPairedShoeDataPt2(bytes);
            }
            else if (BluetoothUtils.UuidsMatch(characteristicUuid, CHAR_PAIRVAL_CALIBRATION))
            {
                ProcessPairData(bytes);
            }
        }
        #endregion

        #region Process Received Bytes

        /// <summary>
        /// Expects 20 bytes: a 2-byte counter then three X/Y/Z samples of 2 bytes each; shorter
        /// packets are dropped.
        /// </summary>
        private void ProcessAccelerometerData(byte[] bytes, string characteristicUuid)
        {
            // Layout: bytes 0-1 counter, 2-7 first X/Y/Z, 8-13 second, 14-19 third; bytes past 20
            // are ignored, and unlike the other decoders this one decodes even when no listener is
            // registered.
            if (bytes == null || bytes.Length < 20)
                return;

            ShoeAccelerometer data = new ShoeAccelerometer();
            data.Counter = ByteUtils.GetIntFromBytes(bytes, 0, 2, true);
            data.X1 = ByteUtils.GetIntFromBytes(bytes, 2, 2, true);
            data.Y1 = ByteUtils.GetIntFromBytes(bytes, 4, 2, true);
            data.Z1 = ByteUtils.GetIntFromBytes(bytes, 6, 2, true);
            data.X2 = ByteUtils.GetIntFromBytes(bytes, 8, 2, true);
            data.Y2 = ByteUtils.GetIntFromBytes(bytes, 10, 2, true);
            data.Z2 = ByteUtils.GetIntFromBytes(bytes, 12, 2, true);
            data.X3 = ByteUtils.GetIntFromBytes(bytes, 14, 2, true);
            data.Y3 = ByteUtils.GetIntFromBytes(bytes, 16, 2, true);
            data.Z3 = ByteUtils.GetIntFromBytes(bytes, 18, 2, true);

            foreach (var listener in listeners.ToArray())
            {
                listener?.OnAccelerometerDataReceived(this, data);
            }
        }

        /// <summary>
        /// 16-byte packet; the last byte holds flags: bit 0 toe sensor OK, bit 1 heel sensor OK,
        /// bit 2 right shoe.
        /// </summary>
        private void ProcessSingleShoeData(byte[] bytes)
        {
            // Returns before decoding when no listener is registered, so short and unheard packets
            // cost nothing.
            if (bytes == null || bytes.Length < 16 || listeners.Count == 0)
                return;

            ShoeSingleProcessedData data = new ShoeSingleProcessedData();
            data.Counter = ByteUtils.GetIntFromBytes(bytes, 0, 1, true);
            data.GroundContactTime = ByteUtils.GetIntFromBytes(bytes, 1, 2, true);
            data.ContactForce = ByteUtils.GetIntFromBytes(bytes, 3, 2, true);
            // An enum cast accepts any byte value, so a value with no named member yields an
            // unnamed enum value rather than an error.
            data.FootStrike = (FootStrikePosition)ByteUtils.GetIntFromBytes(bytes, 5, 1, true);
            data.Pronation = (PronationValue)ByteUtils.GetIntFromBytes(bytes, 6, 1, true);
            data.Activity = (ActivityValue)ByteUtils.GetIntFromBytes(bytes, 7, 1, true);
            data.StepCadence = ByteUtils.GetIntFromBytes(bytes, 8, 2, true);
            data.Speed = ByteUtils.GetIntFromBytes(bytes, 10, 2, true);
            data.Incline = ByteUtils.GetIntFromBytes(bytes, 12, 2, true);
            data.BatteryPercentage = ByteUtils.GetIntFromBytes(bytes, 14, 1, true);
            // Example: a flag byte of 5 (binary 101) gives toe sensor OK, heel sensor not OK and
            // right shoe true.
            byte sensorFlags = (byte)ByteUtils.GetIntFromBytes(bytes, 15, 1, true);
            data.ToeSensorOk = ByteUtils.GetBit(sensorFlags, 0);
            data.HeelSensorOk = ByteUtils.GetBit(sensorFlags, 1);
            data.IsRightShoe = ByteUtils.GetBit(sensorFlags, 2);

            foreach (var listener in listeners.ToArray())
            {
                listener?.OnSingleShoeDataReceived(this, data);
            }
        }

        /// <summary>
        /// 17-byte packet; flag byte 16 holds bits 0 to 3 for left toe, left heel, right toe and
        /// right heel.
        /// </summary>
        private void ProcessPairedShoeDataPt1(byte[] bytes)
        {
            // Size check: a 1-byte counter, four 2-byte fields (1-8), five 1-byte enum fields
            // (9-13), two battery bytes (14-15) and the flag byte at 16 make 17 bytes.
            if (bytes == null || bytes.Length < 17 || listeners.Count == 0)
                return;

            ShoePairedShoePt1 data = new ShoePairedShoePt1();
            data.Counter = ByteUtils.GetIntFromBytes(bytes, 0, 1, true);
            data.RightFootContactTime = ByteUtils.GetIntFromBytes(bytes, 1, 2, true);
            data.LeftFootContactTime = ByteUtils.GetIntFromBytes(bytes, 3, 2, true);
            data.RightFootImpactStrength = ByteUtils.GetIntFromBytes(bytes, 5, 2, true);
            data.LeftFootImpactStrength = ByteUtils.GetIntFromBytes(bytes, 7, 2, true);
            data.RightFootStrike = (FootStrikePosition)ByteUtils.GetIntFromBytes(bytes, 9, 1, true);
            data.LeftFootStrike = (FootStrikePosition)ByteUtils.GetIntFromBytes(bytes, 10, 1, true);
            data.RightFootPronation = (PronationValue)ByteUtils.GetIntFromBytes(bytes, 11, 1, true);
            data.LeftFootPronation = (PronationValue)ByteUtils.GetIntFromBytes(bytes, 12, 1, true);
            data.LeftRightFootBalance = (FootBalance)ByteUtils.GetIntFromBytes(bytes, 13, 1, true);
            data.LeftBatteryPercent = ByteUtils.GetIntFromBytes(bytes, 14, 1, true);
            data.RightBatteryPercent = ByteUtils.GetIntFromBytes(bytes, 15, 1, true);
            // Example: a flag byte of 10 (binary 1010) gives both heel sensors OK and both toe
            // sensors not OK.
            byte sensorFlags = (byte)ByteUtils.GetIntFromBytes(bytes, 16, 1, true);
            data.LeftToeSensorOk = ByteUtils.GetBit(sensorFlags, 0);
            data.LeftHeelSensorOk = ByteUtils.GetBit(sensorFlags, 1);
            data.RightToeSensorOk = ByteUtils.GetBit(sensorFlags, 2);
            data.RightHeelSensorOk = ByteUtils.GetBit(sensorFlags, 3);


            foreach (var listener in listeners.ToArray())
            {
                listener?.OnPairedShoeDataReceived(this, data);
            }
        }

        /// <summary>
        /// 14-byte packet; forward distance is a 4-byte field at offset 1.
        /// </summary>
        private void ProcessPairedShoeDataPt2(byte[] bytes)
        {
            // 1 + 4 + 2 + 2 + 1 + 2 + 2 = 14 bytes, so a full packet ends exactly with the speed
            // field.
            if (bytes == null || bytes.Length < 14 || listeners.Count == 0)
                return;

            ShoePairedShoePt2 data = new ShoePairedShoePt2();
            data.Counter = ByteUtils.GetIntFromBytes(bytes, 0, 1, true);
            data.ForwardDistance = ByteUtils.GetIntFromBytes(bytes, 1, 4, true);
            data.PositiveClimbDistance = ByteUtils.GetIntFromBytes(bytes, 5, 2, true);
            data.NegativeClimbDistance = ByteUtils.GetIntFromBytes(bytes, 7, 2, true);
            data.Activity = (ActivityValue)ByteUtils.GetIntFromBytes(bytes, 9, 1, true);
            data.StepCadence = ByteUtils.GetIntFromBytes(bytes, 10, 2, true);
            data.Speed = ByteUtils.GetIntFromBytes(bytes, 12, 2, true);

            foreach (var listener in listeners.ToArray())
            {
                // Part 2 goes to the same listener method name as part 1; the type of the data
                // object tells them apart.
                listener?.OnPairedShoeDataReceived(this, data);
            }
        }

        /// <summary>
        /// A read made for calibration or self-test is written back with the matching flag set and
        /// is not passed to listeners; calibration wins if both are pending.
        /// </summary>
        private void ProcessPairData(byte[] bytes)
        {
            try
            {
                // Any exception from building PairData, from the write back or from a listener is
                // caught below and logged, so one bad packet goes no further than this method.
                PairData data = new PairData(bytes);
                if (_shouldCalibrate)
                {
                    // The flag is cleared before writing, so each CalibrateShoes call leads to at
                    // most one write back from here.
                    _shouldCalibrate = false;
                    this.SendCalibrate(data);

                    // Returning here means listeners do not see a value that was read for
                    // calibration.
                    return;
                }
                else if (_shouldSelfTest)
                {
                    _shouldSelfTest = false;
                    this.SendSelfTest(data);

                    return;
                }
                foreach (var listener in listeners.ToArray())
                {
                    listener?.OnPairValueDataReceived(this, data);
                }
            }
            catch (Exception e)
            {
                Log(string.Format("Error processing shoe pair value data:\n{0}", e));
            }
        }
        #endregion

        /// <summary>
        /// Guards Reconnect against overlapping cycles; it is set on the calling thread and cleared
        /// on the worker thread when a cycle ends or throws.
        /// </summary>
        private bool _reconnecting;

        /// <summary>
        /// Only one reconnect cycle runs at a time. It waits 2 s, disconnects, waits 2 s, connects,
        /// then after 30 s tries again if still disconnected and AutoReconnect is on.
        /// </summary>
        private void Reconnect()
        {
            // A call made while a cycle is running is dropped, not deferred; that cycle's own
            // check after 30 s decides whether to try again.
            if (_reconnecting)
            {
                Log("BleConnectionShoe - Reconnect() was called but blocked beacause _reconnecting = true");
                return;
            }
            _reconnecting = true;
            Log("BleConnectionShoe - Attempting to reconnect");
            // A cycle blocks in Sleep for about 34 s (2 + 2 + 30), so it runs on a new thread and
            // the calling callback returns at once.
            var thread = new System.Threading.Thread(new System.Threading.ThreadStart(() =>
            {
                try
                {
                    System.Threading.Thread.Sleep(2000);
                    Log("BleConnectionShoe - Calling Disconnect()");
                    // If Disconnect leads to OnDeviceDisconnected, the Reconnect call made there
                    // is dropped because _reconnecting is still true.
                    Disconnect();
                    System.Threading.Thread.Sleep(2000);
                    Log("BleConnectionShoe - Calling Connect()");
                    Connect();
                    System.Threading.Thread.Sleep(30000);
                    // Cleared before the check, so the nested Reconnect call below is not blocked
                    // by this cycle's own flag; that call starts a new thread and this one ends.
                    _reconnecting = false;
                    // IsConnected is read once after the wait, so a link that came up and dropped
                    // again during the 30 s is judged only by its state now.
                    if (AutoReconnect && IsConnected == false && _reconnecting == false)
                    {
                        Log("BleConnectionShoe - After 30sec still not connected. Calling Reconnect()");
                        Reconnect();
                    }
                    else
                    {
                        Log("BleConnectionShoe - After 30sec connection seems good!");
                    }
                }
                catch (Exception e)
                {
                    Log(string.Format("BleConnectionShoe - Error trying to reconnect:/n{0}", e));
                    // After an exception no retry is scheduled here; the next disconnect or failed
                    // connect starts a new cycle if AutoReconnect is on.
                    _reconnecting = false;
                }
            }));
            thread.Start();
        }

        #region Overrides from BleConnect
        protected override void OnDeviceDisconnected()
        {
            base.OnDeviceDisconnected();

            lock (_lock)
            {
                // A descriptor write in flight when the link dropped may never report back, so the
                // busy flag is released here; queued actions are kept and run on the next
                // ProcessQueue call, such as the next stream request.
                _queueBusy = false;
            }

            if (AutoReconnect)
            {
                // The base is notified first; the reconnect cycle then runs on its own thread.
                Reconnect();
            }
        }

        protected override void OnConnectionFailed(ErrorCode errorCode, string errorMessage)
        {
            // A failed connect, including one made by a reconnect cycle's own Connect call, asks
            // for a new cycle, and that request is dropped while the current cycle is still
            // running.
            base.OnConnectionFailed(errorCode, errorMessage);

            if (AutoReconnect)
            {
                Reconnect();
            }
        }
        #endregion

        /// <summary>
        /// Reads the current pair value first; ProcessPairData then writes it back with the
        /// calibration flag set.
        /// </summary>
        public void CalibrateShoes()
        {
            // The flag is set before the read so its result is recognised; if ReadPairValue issues
            // no read, the flag stays set and the next pair-value bytes from any source trigger
            // the write back.
            _shouldCalibrate = true;
            ReadPairValue();
        }

        public void SelfTest()
        {
            // If a calibration is also pending, ProcessPairData serves calibration first and the
            // self-test flag waits for a later pair-value packet.
            _shouldSelfTest = true;
            ReadPairValue();
        }
    }
}
