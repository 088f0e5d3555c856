using System;
using System.Collections.Generic;
using Android.Bluetooth;
using Java.Util;
using System.IO;
using Android.Util;
using Android.Content;
using Android.App;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Equipment;
using System.Linq;
using Android.OS;
using System.Threading;

namespace BleConnectionManager
{
    public class BleConnectionWearable : BleConnection, DeviceReadCallback, DranoVo.FenreVioProComm, IConsoleCallback, IConnectionProgress
    {
        /// <summary>
        /// Characteristic that SendBytesToDevice writes every outgoing frame to.
        /// OnServicesDiscovered sets it from the service found under SRVC_FIT_PRO; it stays null
        /// when that service or characteristic is absent.
        /// </summary>
        private BluetoothGattCharacteristic rxCharacteristic;

        /// <summary>
        /// These are filled from the DFU service during discovery. OnDescriptorWrite moves on to
        /// the control point subscription only when dfuControlPointCharacteristic is non-null, and
        /// it moves on to the version read only when dfuVersionCharacteristic is non-null.
        /// </summary>
        public BluetoothGattCharacteristic dfuControlPointCharacteristic;
        public BluetoothGattCharacteristic dfuPacketCharacteristic;
        public BluetoothGattCharacteristic dfuVersionCharacteristic;

        /// <summary>
        /// Message string passed to OnConnectionFailed when an equipment reply carries no payload
        /// bytes. It is public, so receivers of that callback can compare against it.
        /// </summary>
        public const string BrokenErrorMessage = "BROKEN";

        private const String SRVC_ACCL_STREAM = "000043dd-100a-f596-ea4f-4c04fd0eae68";
        private const String CHAR_ACCL_STREAM = "000043de-100a-f596-ea4f-4c04fd0eae68";
        private const String SRVC_FIT_PRO = "00001533-1412-efde-1523-785feabcd123";

        // dfu
        public  const string SRVC_DFU = "00001530-1212-efde-1523-785feabcd123";
        /// <summary>
        /// Notifications from the band arrive on this characteristic. OnBytesReceivedFromDevice
        /// compares it without regard to case and treats it as the main data stream.
        /// </summary>
        public const string CHAR_TX = "00001535-1412-efde-1523-785feabcd123";

        // From fit pro
        private const String CHAR_RX = "00001534-1412-efde-1523-785feabcd123";

        // dfu
         private const String CHAR_DFU_VERSION = "00001534-1212-EFDE-1523-785FEABCD123";
        /// <summary>
        /// CHAR_DFU_CONTROL_POINT and CHAR_DFU_VERSION are written in upper case, so comparisons
        /// against them go through BluetoothUtils.UuidsMatch or ToUpper and not through plain
        /// Equals.
        /// </summary>
        public const String CHAR_DFU_CONTROL_POINT = "00001531-1212-EFDE-1523-785FEABCD123";
        private const String CHAR_DFU_PACKET = "00001532-1212-EFDE-1523-785FEABCD123";

        /// <summary>
        /// Receivers of parsed results, errors, progress and accelerometer data. AddListener
        /// refuses duplicates, so each listener is called once per event.
        /// </summary>
        List<IWearableListener> listeners;
        /// <summary>
        /// Log of every frame sent and received during the current transfer, tagged by direction.
        /// OnDataReceived attaches it to the result, and CleanupPacketData clears it.
        /// </summary>
        private List<WearableBaseData.Comm> packetsCommunicated;
        /// <summary>
        /// Every packet of the current transfer, in arrival order. GetByteAtIndex maps file offsets
        /// onto this list, so RetrySetup must drop a failed burst from its tail before the request
        /// is resent.
        /// </summary>
        private List<byte[]> packetsReturned;
        /// <summary>
        /// Packets received since the latest request (one burst).
        /// ShouldRetryBecauseOfMissingPackets checks this list and SendRequest clears it.
        /// </summary>
        private List<byte[]> herdReturned;
        /// <summary>
        /// Packet count announced in byte 3 of the burst's opening 0xFE packet. It is zero until
        /// such a packet arrives, and it is reset at every burst end.
        /// </summary>
        private int expectedNumberOfPacketsReturnedInCurrentHerdRequest;

        private IFitnessBandDb bandDb;

        /// <summary>
        /// Frames sent since the last CleanupPacketData. GetBatteryLevel presets it to 1 because
        /// that path does not go through SendToBand.
        /// </summary>
        int numPacketsSent;
        /// <summary>
        /// 0x50 serves as the "nothing received yet" value. While it holds, the ordering checks on
        /// incoming start bytes are skipped.
        /// </summary>
        byte lastStartingByte = 0x50;
        /// <summary>
        /// Same role as lastStartingByte, but for outgoing frames checked in SendBytesToDevice.
        /// </summary>
        byte lastSentStartingByte = 0x50;

        /// <summary>
        /// Stamped when a read, write or battery request starts. OnDataReceived subtracts it from
        /// the current time to fill data.delay in seconds.
        /// </summary>
        DateTime startTimeForTask;

        /// <summary>
        /// Created lazily by GetConsole under consoleCreatorLock. ForceDisconnectFitpro,
        /// OnDeviceDisconnected and the empty-reply path release it and null it so the next
        /// GetConsole builds a fresh one.
        /// </summary>
        private IConsole console;
        private readonly object consoleCreatorLock = new object();

        public WearableVersion WearableVersion
        {
            get;
            private set;
        }

        /// <summary>
        /// Releases the console so the next GetConsole call creates a new one; it does nothing when
        /// no console exists.
        /// </summary>
        internal void ForceDisconnectFitpro()
        {
            if (console != null)
            {
                console.CleanUp();
                console = null;
            }
        }

        public string DeviceVersion
        {
            get
            {
                // Null until GetVersion's parser has run and stored WearableVersion.
                return WearableVersion?.act2ReleaseVersion;
            }
        }

        public string CSEMVersion
        {
            get
            {
                return WearableVersion?.csemLibraryVersion;
            }
        }

        public bool HasIndex
        {
            get
            {
                // The TIME entry stands in for "an index has been loaded". GetIndexesForFileType
                // returns an array whose first element is -1 when the type is absent, and the
                // default FileIndex has no entries.
                return FileIndex != null && FileIndex.GetIndexesForFileType( WearableIndex.FileType.TIME )[ 0 ] != -1;
            }
        }

        public int NumHourFiles
        {
            get
            {
                if ( FileIndex != null )
                {
                    int[] indexes = FileIndex.GetIndexesForFileType( WearableIndex.FileType.HOUR );
                    // A leading -1 means the index has no file of this type, so zero is returned
                    // instead of the array length of 1.
                    if ( indexes[ 0 ] != -1 )
                    {
                        return indexes.Length;
                    }
                }
                return 0;
            }
        }

        public int NumHeartRateFiles
        {
            get
            {
                if ( FileIndex != null )
                {
                    int[] indexes = FileIndex.GetIndexesForFileType( WearableIndex.FileType.HEART_RATE );
                    if ( indexes[ 0 ] != -1 )
                    {
                        return indexes.Length;
                    }
                }
                return 0;
            }
        }

        public int NumWorkoutFiles
        {
            get
            {
                if ( FileIndex != null )
                {
                    int[] indexes = FileIndex.GetIndexesForFileType( WearableIndex.FileType.WORKOUT );
                    if ( indexes[ 0 ] != -1 )
                    {
                        return indexes.Length;
                    }
                }
                return 0;
            }
        }

        public int NumPacketsReturned
        {
            get
            {
                // packetsReturned is reassigned in the battery path, and this guard returns 0 if
                // it is ever null.
                if (packetsReturned != null)
                {
                    return packetsReturned.Count;
                }
                return 0;
            }
        }

        /// <summary>
        /// When false, OnDataReceived drops EquipmentInfo results instead of passing them on. The
        /// constructor turns it on.
        /// </summary>
        public bool ShowEquipmentInfo { get; set; }

        /// <summary>
        /// Timing and retry record for one equipment console message. SendAndReceiveAsyncMsg
        /// creates it, the timeout thread reads it to decide on resends, and the 0xFF handler
        /// completes it and feeds it to UpdateCommandStats.
        /// </summary>
        public class CmdStat
        {
            public DateTime TimeSent { get; set; }
            public DateTime ResentTime { get; set; }
            public DateTime TimeReceived { get; set; }
            public byte[] BytesSent { get; set; }
            public int PacketsSent { get; set; }
            public int PacketsReceived { get; set; }
            public int TimesRetried { get; set; }

            /// <summary>
            /// Never read or written in this class.
            /// </summary>
            public bool HandledFailure { get; set; }
        }

        /// <summary>
        /// Running totals over all completed equipment commands. They are updated only by
        /// UpdateCommandStats and zeroed by ResetCommandStat.
        /// </summary>
        public int TotalCommandsSent { get; private set; }
        public int TotalPacketsSent { get; private set; }
        public int TotalPacketsReceived { get; private set; }
        public int AverageCommandTime { get; private set; }
        public int TotalCommandRetries { get; private set; }
        /// <summary>
        /// totalCommandTime is reset together with the public counters; otherwise the next average
        /// would divide old time by a fresh command count.
        /// </summary>
        public void ResetCommandStat()
        {
            TotalCommandsSent = 0;
            TotalPacketsSent = 0;
            TotalPacketsReceived = 0;
            AverageCommandTime = 0;
            TotalCommandRetries = 0;

            totalCommandTime = 0;
        }

        /// <summary>
        /// Called once per completed command from the 0xFF handler. A null stat, meaning no command
        /// was pending, leaves the totals as they are.
        /// </summary>
        private void UpdateCommandStats(CmdStat stat)
        {
            if (stat != null)
            {
                ++TotalCommandsSent;
                TotalPacketsSent += stat.PacketsSent;
                TotalPacketsReceived += stat.PacketsReceived;
                TotalCommandRetries += stat.TimesRetried;

                // DateTime.MinValue means TimeReceived was never set, so the command is counted
                // but adds nothing to the time total.
                if (TotalPacketsSent > 0 &&
                    stat.TimeReceived != DateTime.MinValue)
                {
                    totalCommandTime += (int)Math.Round((stat.TimeReceived - stat.TimeSent).TotalMilliseconds);
                    // The average is taken over all commands counted so far. For example, two
                    // commands of 120 ms and 180 ms give 300 / 2 = 150.
                    AverageCommandTime = (int)Math.Round(totalCommandTime / (double)TotalCommandsSent);
                }
            }
        }

        /// <summary>
        /// Layout of a read reply as GetByteAtIndex decodes it: each 64-byte request comes back as
        /// 6 packets. The first packet is skipped, 9 preamble bytes come before the data, and each
        /// packet carries 18 data bytes after 2 header bytes; 9 + 64 = 73 bytes fill the 5 packets
        /// after the skipped one.
        /// </summary>
        const int NUM_BYTES_OVERHEAD = 9;
        const int NUM_PACKETS_TO_SKIP = 1;
        const int NUM_BYTES_PER_PACKET = 18;
        const int BYTES_PER_REQUEST_LIMIT = 64;

        /// <summary>
        /// Year read from the DAY file header and used by GetDailyOneDay. Zero means it has not
        /// been fetched yet, which makes GetDailyOneDay read the header first.
        /// </summary>
        protected int DayFileYearModified;

        /// <summary>
        /// Remainder of a transfer longer than 64 bytes: where the next request starts, which file
        /// it reads and how many bytes are left. The burst-end handler sends a further request
        /// while nextLength is above zero; CleanupNext zeroes all three, which stops the chain.
        /// </summary>
        int nextStartPosition;
        int nextFileIndex;
        int nextLength;
        /// <summary>
        /// Parameters of the most recent read request, which RetrySetup resends. SendWrite zeroes
        /// lastLength, and ShouldRetryBecauseOfMissingPackets returns false when lastLength is
        /// zero, so writes are never retried.
        /// </summary>
        int lastStartPosition;
        int lastFileIndex;
        int lastLength;
        /// <summary>
        /// Non-null only while a multi-chunk write is running. The burst-end handler uses it to
        /// choose SendWrite instead of SendRequest for the next chunk.
        /// </summary>
        Action<byte[]> nextByteGenerator;
        /// <summary>
        /// Full byte count of a multi-chunk write. Later chunks need it to build the whole buffer
        /// before slicing out their part.
        /// </summary>
        int nextOrigLength;

        /// <summary>
        /// File indexes and position counters for the chained HOUR, HEART_RATE and WORKOUT reads. A
        /// counter above zero at burst end means another file is still to be read.
        /// </summary>
        int[] nextHourIndexes;
        int nextHourCt;

        int[] nextHeartRateIndexes;
        int nextHeartRateCt;

        int[] nextWorkoutIndexes;
        int nextWorkoutCt;

        /// <summary>
        /// Starts empty, so every type lookup returns -1 until GetIndex replaces it.
        /// </summary>
        protected WearableIndex FileIndex = new WearableIndex();
        private bool isGettingHour = false;
        private bool isGettingHeartRate = false;

        /// <summary>
        /// Retries of the current request. Only a fresh, non-retry SendRequest resets it.
        /// </summary>
        int numRetries;

        /// <summary>
        /// Delay thread of a pending retry. It is aborted when a new burst opens with 0xFE or when
        /// another retry is set up.
        /// </summary>
        Thread retryThread;

        /// <summary>
        /// Expected packet total for progress reports, derived from the file size in
        /// SetTotalPackets. GetIndex and GetDebugFile reset it to 0.
        /// </summary>
        int totalPackets;

        /// <summary>
        /// Set by SendFileRequest or SendFileWrite. readCallback parses and dispatches the result
        /// at the end of a transfer; checkCallback runs at every burst end and may cut a read
        /// short.
        /// </summary>
        Action readCallback;
        Action checkCallback;

        /// <summary>
        /// Copies taken just before equipment packet state is cleared, so OnDataReceived can still
        /// report packet counts and comms for equipment results.
        /// </summary>
        int equNumPacketsSent;
        List<WearableBaseData.Comm> equPacketsCommunicated;
        List<byte[]> equPacketsReturned;

        /// <summary>
        /// Pending equipment command. It is shared with the timeout thread, which reads it into a
        /// local before checking it.
        /// </summary>
        CmdStat _lastCommandStat;
        /// <summary>
        /// Sum of round-trip milliseconds behind AverageCommandTime.
        /// </summary>
        long totalCommandTime;

        /// <summary>
        /// Sets up empty packet lists and chain counters. It also starts a polling thread that
        /// lives until OnDeviceDisconnected clears _commandTimoutLooper.
        /// </summary>
        public BleConnectionWearable(BleDevice bleDevice, DeviceConnectionCallback callbacks, BleLogger logger, IFitnessBandDb bandDb = null) : base(bleDevice, callbacks, logger)
        {
            this.listeners = new List< IWearableListener >( );
            packetsCommunicated = new List< WearableBaseData.Comm >();
            packetsReturned = new List< byte[] >( );
            herdReturned = new List<byte[]>();
            numPacketsSent = 0;
            this.CleanupNext( );
            this.nextByteGenerator = null;
            nextOrigLength = 0;
            nextHourCt = 0;
            nextHeartRateCt = 0;
            nextWorkoutCt = 0;

            this.bandDb = bandDb;

            ShowEquipmentInfo = true;

            // Checks the pending command every 100 ms. With resends at 3, 6 and 9 seconds,
            // TimesRetried reaches 3 after the third resend, and the next 3-second silence (about
            // 12 seconds in total) ends the chain with a null reply.
            new Thread(new ThreadStart(() => {
                while (_commandTimoutLooper)
                {
                    // The field can be nulled by the receive handler or by this loop, so one read
                    // is kept for the whole pass.
                    var localLastCmdStat = _lastCommandStat;
                    if (localLastCmdStat != null)
                    {
                        if (localLastCmdStat.TimesRetried == 0)  // sent but no retries
                        {
                            if ((DateTime.Now - localLastCmdStat.TimeSent).TotalSeconds > 3) // 3 seconds has passed, no response. Resend
                            {
                                // Because _lastCommandStat is still set, SendAndReceiveAsyncMsg
                                // counts this call as a retry: it raises TimesRetried and stamps
                                // ResentTime, and it leaves TimeSent unchanged.
                                SendAndReceiveAsyncMsg(new MemoryStream(localLastCmdStat.BytesSent), fitproCallback);
                            }
                        }
                        else  // 1 or more retries
                        {
                            if ((DateTime.Now - localLastCmdStat.ResentTime).TotalSeconds > 3) // 3 seconds has passed, no response
                            {
                                if (localLastCmdStat.TimesRetried > 2) // stop the chain
                                {
                                    // Clearing the stat first keeps this branch from firing again
                                    // on the next poll. The callback then receives null instead of
                                    // a reply stream.
                                    _lastCommandStat = null;
                                    if (fitproCallback != null)
                                        fitproCallback.Invoke(null);
                                }
                                else // resend
                                {
                                    SendAndReceiveAsyncMsg(new MemoryStream(localLastCmdStat.BytesSent), fitproCallback);
                                }
                            }
                        }
                    }

                    Thread.Sleep(100);  // 100ms poll
                }
            })).Start();
        }

        // called after successful connection and after char discovery
        protected override void OnServicesDiscovered(BluetoothGatt gatt, GattStatus status)
        {
            // The base handler runs first. Everything below only looks up characteristics on the
            // services the base has just discovered.
            base.OnServicesDiscovered(gatt, status);

            if (status == GattStatus.Success)
            {
                // Tx notifications and the rx write characteristic both come from this service. If
                // the service is missing, rxCharacteristic stays null.
                BluetoothGattService service2 = gatt.GetService(UUID.FromString(SRVC_FIT_PRO));

                if (service2 != null)
                {
                    var txCharacteristic = service2.GetCharacteristic(UUID.FromString(CHAR_TX));
                    if (txCharacteristic != null)
                    {
                        // subscribe to notifications to tx characteristics
                        TurnOnNotificationsForCharacteristic(txCharacteristic);
                    }

                    rxCharacteristic = service2.GetCharacteristic(UUID.FromString(CHAR_RX));
                }

                // The DFU characteristics are optional. When they are absent, the descriptor chain
                // in OnDescriptorWrite stops after the tx subscription, and the version read that
                // triggers OnDeviceReadyToCommunicate never happens.
                var dfuService = gatt.GetService(UUID.FromString(SRVC_DFU));
                if (dfuService != null)
                {
                    dfuControlPointCharacteristic = dfuService.GetCharacteristic(UUID.FromString(CHAR_DFU_CONTROL_POINT));
                    dfuPacketCharacteristic = dfuService.GetCharacteristic(UUID.FromString(CHAR_DFU_PACKET));
                    dfuVersionCharacteristic = dfuService.GetCharacteristic(UUID.FromString(CHAR_DFU_VERSION));
                }
            }
        }

        protected override void OnDescriptorWrite(BluetoothGatt gatt, BluetoothGattDescriptor descriptor, GattStatus status)
        {
            base.OnDescriptorWrite(gatt, descriptor, status);
            // First link of the readiness chain: when the tx subscription succeeds, subscribe to
            // the DFU control point next.
            if (status == GattStatus.Success && BluetoothUtils.UuidsMatch(descriptor.Characteristic.Uuid.ToString(), CHAR_TX) && dfuControlPointCharacteristic != null)
            {
                // Posting to the main looper runs the next subscription after this GATT callback
                // returns, not from inside it.
                new Handler(Application.Context.MainLooper).Post(() =>
                {
                    TurnOnNotificationsForCharacteristic(dfuControlPointCharacteristic);
                });
            }

            // Second link: when the control point subscription succeeds, read the DFU version.
            // OnReceivedBytesFromDevice treats that reply as the signal that the device is ready.
            if (status == GattStatus.Success && BluetoothUtils.UuidsMatch(descriptor.Characteristic.Uuid.ToString(), CHAR_DFU_CONTROL_POINT) && dfuVersionCharacteristic != null)
            {
                var isSuccess =  gatt.ReadCharacteristic(dfuVersionCharacteristic);
                System.Console.WriteLine("Reading version success: " + isSuccess);
            }

            // If subscribing to the accelerometer stream fails, listeners receive five 0xFF bytes
            // through the normal stream path, and service discovery is started again.
            if (status != GattStatus.Success && BluetoothUtils.UuidsMatch(descriptor.Characteristic.Uuid.ToString(), CHAR_ACCL_STREAM))
            {
                OnBytesReceivedFromDevice(this, new byte[] {0xFF, 0xFF, 0xFF, 0xFF, 0xFF}, CHAR_ACCL_STREAM);
                this.btGatt.DiscoverServices();
            }
        }

        /// <summary>
        /// Returns true only if the accelerometer characteristic was found among the discovered
        /// services; the subscribe or unsubscribe result itself is not reported. Plain Equals works
        /// here because the constants are lower case and Java's UUID.toString produces lower case.
        /// </summary>
        public bool EnableAccelerometerStreaming(bool enabled)
        {
            var foundAccl = false;
            if (btGatt != null && btGatt.Services != null)
            {
                foreach (BluetoothGattService service in btGatt.Services)
                {
                    if (SRVC_ACCL_STREAM.Equals(service.Uuid.ToString()))
                    {
                        foreach (BluetoothGattCharacteristic characteristic in service.Characteristics)
                        {
                            if (characteristic != null)
                            {
                                if (CHAR_ACCL_STREAM.Equals(characteristic.Uuid.ToString()))
                                {
                                    foundAccl = true;
                                    if ( enabled )
                                    {
                                        base.TurnOnNotificationsForCharacteristic(characteristic);
                                    }
                                    else
                                    {
                                        base.TurnOffNotificationsForCharacteristic(characteristic);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return foundAccl;
        }

        /// <summary>
        /// Refuses a frame whose first byte breaks the burst order, using the same rules
        /// OnBytesReceivedFromDevice applies to incoming packets. A refused frame returns false and
        /// leaves lastSentStartingByte unchanged.
        /// </summary>
        public override bool SendBytesToDevice(byte[] bytes)
        {
            // Handles the case where we have a broken pipe, and recieve the same start
            // byte back to back.
            byte currentStartingByte = bytes[0];
            // 0x50 means nothing has been sent yet, so the first frame always passes.
            if (lastSentStartingByte != 0x50)
            {
                if (lastSentStartingByte == currentStartingByte)
                {
                    Logger.L(Logger.Tag, "Error Sending bytes: lastStartingByte == currentStartingByte == " + lastSentStartingByte);
                    return false;
                }

                // After a closing 0xFF, only an opening 0xFE may follow.
                if ((lastSentStartingByte == 0xFF && currentStartingByte != 0xFE))
                {
                    Logger.L(Logger.Tag, "Error Sending bytes: lastStartingByte 0xFF && currentStartingByte == " + currentStartingByte);
                    return false;
                }

                // An opening 0xFE is accepted only right after a closing 0xFF.
                if (lastSentStartingByte != 0xFF && currentStartingByte == 0xFE)
                {
                    Logger.L(Logger.Tag, "Error Sending bytes: lastStartingByte == " + lastSentStartingByte + " && currentStartingByte == 0xFE");
                    return false;
                }

                // Sequence bytes 0 to 6 must go up by one, unless the burst closes with 0xFF. For
                // example, 02 after 01 passes, and 03 after 01 is refused.
                if (lastSentStartingByte <= 6 && currentStartingByte != 0xFF && currentStartingByte != lastSentStartingByte + 1)
                {
                    Logger.L(Logger.Tag, "Error Sending bytes: lastStartingByte == " + lastSentStartingByte + " && currentStartingByte == " + currentStartingByte);
                    return false;
                }
            }
            lastSentStartingByte = currentStartingByte;
            // Every frame goes to rxCharacteristic with a write type that asks for a response.
            return SendBytesToDevice(bytes, rxCharacteristic, GattWriteType.Default);
        }


        protected override void OnReceivedBytesFromDevice(byte[] bytes, string characteristicUuid)
        {
            base.OnReceivedBytesFromDevice(bytes, characteristicUuid);
            // The DFU version reply is the last step of the readiness chain started in
            // OnDescriptorWrite. The flag check makes OnDeviceReadyToCommunicate fire only once.
            if (BluetoothUtils.UuidsMatch(characteristicUuid, CHAR_DFU_VERSION) && !IsDeviceReadyToCommunicate)
            {
                this.OnDeviceReadyToCommunicate();
            }
        }

        public void AddListener( IWearableListener listener )
        {
            if ( !listeners.Contains( listener ) )
            {
                listeners.Add( listener );
            }
        }

        public void RemoveListener( IWearableListener listener )
        {
            listeners.Remove( listener );
        }

        /// <summary>
        /// Maps a byte offset in the requested data to a packet and a position inside it. Offset 0
        /// falls in packet 1 at position 11 (9 preamble bytes plus 2 header bytes). Offset 10
        /// becomes 19 after the preamble, which is packet 2 at position 3. Offset 64 starts the
        /// second request's 6 packets and lands in packet 7 at position 11.
        /// </summary>
        private byte GetByteAtIndex( int index )
        {
            int packetsBeyondFirst = ( index / BYTES_PER_REQUEST_LIMIT ) * 6;
            int indexInNthPacket = index % BYTES_PER_REQUEST_LIMIT + NUM_BYTES_OVERHEAD;
            int returnPacketIndex = ( packetsBeyondFirst ) + NUM_PACKETS_TO_SKIP + ( indexInNthPacket / NUM_BYTES_PER_PACKET );
            int returnIndexInPacket = indexInNthPacket % NUM_BYTES_PER_PACKET + 2;
            // Offsets past the received data are logged and read as 0 instead of throwing. Parsers
            // can therefore run on a short or cut-off transfer and get zeros.
            if ( returnPacketIndex >= packetsReturned.Count || returnIndexInPacket >= packetsReturned[ returnPacketIndex ].Length )
            { 
                Log( "Critical error reading byte in packet: " + returnPacketIndex + " byte: " + returnIndexInPacket );
                return 0;
            }
            return packetsReturned[ returnPacketIndex ] [ returnIndexInPacket ];
        }

        /// <summary>
        /// Counts only complete 6-packet bursts. For example, 13 packets give 2 × 64 = 128 bytes.
        /// </summary>
        private int GetNumBytes()
        {
            return packetsReturned.Count / 6 * BYTES_PER_REQUEST_LIMIT;
        }

        /// <summary>
        /// Two's complement on `length` bytes. For length 2 the limit is 32767, so 65535 becomes
        /// -1; for length 3 the limit is 8388607.
        /// </summary>
        private int GetSignedIntAtIndex( int index, int length )
        {
            int positiveHigh = (int)Math.Pow( 2, length * 8 ) / 2 - 1;
            int returnValue = GetIntAtIndex( index, length );
            if ( returnValue > positiveHigh )
            {
                returnValue -= (int)Math.Pow( 2, length * 8 );
            }
            return returnValue;
        }

        /// <summary>
        /// Big-endian: the first byte is the most significant. Bytes 0x07 and 0xE0 with length 2
        /// give 7 × 256 + 224 = 2016.
        /// </summary>
        private int GetIntAtIndex( int index, int length )
        {
            // Lengths above 4 are clamped because the result is a 32-bit int.
            length = Math.Min( length, sizeof(int) );
            int returnValue = 0;
            for ( int i = 0; i < length; ++i )
            {
                int returnByte = ( int )GetByteAtIndex( index + i );
                for ( int j = 0; j < length - i - 1; ++j )
                {
                    returnByte *= 256;
                }
                returnValue += returnByte;
            }
            return returnValue;
        }

        /// <summary>
        /// Big-endian counterpart of GetIntAtIndex. Value 2016 with length 2 writes 0x07 and then
        /// 0xE0 at index and index + 1.
        /// </summary>
        void SetInt( int value, int index, int length, byte[] bytes )
        {
            length = Math.Min( length, sizeof( int ) );
            for ( int i = 0; i < length; ++i )
            {
                int currentByte = ( value >> (( length - i - 1 ) * 8 )) % 256;
                bytes[ index + i ] = ( byte )currentByte;
            }
        }

        /// <summary>
        /// Packs year, month and day into two bytes: 7 bits of years since 2000, 4 bits of month
        /// split across the two bytes, and 5 bits of day. For example, 0x21 and 0x2F give year 2000
        /// + 16 = 2016, month 1 × 8 + 1 = 9 and day 15.
        /// </summary>
        public static void ConvertBytesToDate( byte dateByte1, byte dateByte2, out int day, out int month, out int year )
        {
            year = ( dateByte1 >> 1 ) + 2000;
            month = ( dateByte1 & 0x01 ) * 8 + ( dateByte2 >> 5 );
            day = dateByte2 & 0x1F;
        }

        /// <summary>
        /// Inverse of ConvertBytesToDate. Day 15, month 9, year 2016 give (16 &lt;&lt; 1) + 1 =
        /// 0x21 and 15 + (1 &lt;&lt; 5) = 0x2F.
        /// </summary>
        public static void ConvertDateToBytes( int day, int month, int year, out byte dateByte1, out byte dateByte2 )
        {
            dateByte1 = ( byte )( ( year - 2000 ) << 1 );
            dateByte1 += ( byte )( month / 8 );
            dateByte2 = ( byte )( day + ( ( month % 8 ) << 5 ) );
        }

        /// <summary>
        /// The reply arrives on CHAR_BATTERY_LEVEL and is handled in the battery branch of
        /// OnBytesReceivedFromDevice, not through the file chunking.
        /// </summary>
        public override void GetBatteryLevel()
        {
            startTimeForTask = DateTime.Now;
            numPacketsSent = 1; // we make the assumption here that writing the request takes up one packet
            base.GetBatteryLevel();
        }

        /// <summary>
        /// Reads the INDEX file's header for its size, then reads the body as pairs of (file index,
        /// file type) bytes and replaces FileIndex with the result. Every typed Get and Set method
        /// looks up its file number there, so this has to finish before they can find any file.
        /// </summary>
        public void GetIndex()
        {
            int indexFileIndex = FileIndex.GetIndexesForFileType( WearableIndex.FileType.INDEX )[ 0 ];
            GetFileheader( indexFileIndex, (WearableFileHeader header) => {
                // Sizes of 44 or less mean the body is empty, and nothing further is requested.
                if ( header.FileSize > 44 )
                {
                    // Sizes above 1000 are read as 88, which limits the body read to 88 − 44 = 44
                    // bytes, or 22 entries.
                    if (header.FileSize > 1000)
                    {
                        header.FileSize = 88;
                    }
                    WearableReadWrapper readObj = new WearableReadWrapper( indexFileIndex, () => {
                        WearableIndex returnIndex = new WearableIndex( );
                        bool placedNull = false;
                        // The body starts right after the 44-byte header, so it holds FileSize −
                        // 44 bytes, stepped two at a time.
                        for ( int byteIndex = 0; byteIndex < header.FileSize - 44; byteIndex += 2 )
                        {
                            try
                            {
                                byte index = GetByteAtIndex( byteIndex );
                                byte fileTypeByte = GetByteAtIndex( byteIndex + 1 );

                                // The first zero pair is still added to the index; only a second
                                // zero pair ends the loop.
                                if ( ( index == 0 ) || ( fileTypeByte == 0 ) )
                                {
                                    if ( placedNull )
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        placedNull = true;
                                    }
                                }

                                returnIndex.AddIndex( index, (WearableIndex.FileType)fileTypeByte );
                            }
                            catch ( ArgumentOutOfRangeException )
                            {
                                // eh just a cop-out if data comes back weird
                                break;
                            }
                        }
                        // Progress totals from this read are dropped, and the new index becomes
                        // visible to all later lookups.
                        totalPackets = 0;
                        FileIndex = returnIndex;
                        return returnIndex;
                    } );
                    // The read starts at the default position 44, just past the header, and covers
                    // only the body.
                    readObj.length = header.FileSize - 44;
                    GetFile( readObj );
                } else
                {
                    System.Console.WriteLine("File size was not larger than 44");
                }
            } );
        }

        /// <summary>
        /// When the DEBUG file has a body, its bytes are copied one by one into a
        /// WearableDebugData. Otherwise listeners get an empty WearableDebugData right away, so a
        /// caller waiting for debug data always hears back.
        /// </summary>
        public void GetDebugFile()
        {
            var fileIndex = FileIndex.GetIndexesForFileType(WearableIndex.FileType.DEBUG)[0];
            GetFileheader(fileIndex, (header) => {
                if (header.FileSize > 44)
                {
                    var readObj = new WearableReadWrapper(fileIndex, () =>
                    {
                        var allBytes = new byte[header.FileSize - 44];
                        for (int i = 0; i < header.FileSize - 44; ++i)
                        {
                            allBytes[i] = GetByteAtIndex(i);
                        }
                        totalPackets = 0;
                        return new WearableDebugData { DebugBytes = allBytes };
                    });
                    readObj.length = header.FileSize;
                    GetFile(readObj);
                } else {
                    var returnObj = new WearableDebugData();
                    foreach (var listener in listeners)
                        listener.OnDebugDataReceived(returnObj);
                }
            } );
        }

        /// <summary>
        /// Reads a fixed 421-byte request from the SHOE_WORKOUT file. It decodes start and end
        /// times, totals, and one speed byte per minute for NumOfSpeedEntries entries starting at
        /// body byte 17.
        /// </summary>
        public void GetShoeWorkout()
        {
            WearableReadWrapper readObj = new WearableReadWrapper( FileIndex.GetIndexesForFileType( WearableIndex.FileType.SHOE_WORKOUT )[ 0 ], () => {
                ShoeWorkout returnObj = new ShoeWorkout();
                returnObj.StartMonth = GetByteAtIndex( 0 );
                returnObj.StartDay = GetByteAtIndex( 1 );
                returnObj.StartHour = GetByteAtIndex( 2 );
                returnObj.StartMinute = GetByteAtIndex( 3 );
                returnObj.StartSecond = GetByteAtIndex( 4 );

                returnObj.EndMonth = GetByteAtIndex( 5 );
                returnObj.EndDay = GetByteAtIndex( 6 );
                returnObj.EndHour = GetByteAtIndex( 7 );
                returnObj.EndMinute = GetByteAtIndex( 8 );
                returnObj.EndSecond = GetByteAtIndex( 9 );

                // Total distance takes 3 bytes, big-endian, at body bytes 10 to 12.
                returnObj.TotalDistance = GetIntAtIndex( 10, 3 );
                returnObj.AverageSpeed = GetByteAtIndex( 13 );
                returnObj.MaxSpeed = GetByteAtIndex( 14 );
                returnObj.NumOfSpeedEntries = GetIntAtIndex( 15, 2 );
                int currentIndex = 17;
                for ( int i = 0; i < returnObj.NumOfSpeedEntries; i++ )
                {
                    returnObj.AvgSpeedPerMinute.Add( GetByteAtIndex( currentIndex + i ) );
                }

                return returnObj;
            });
            readObj.length = 421;
            // Stops requesting more chunks once the received bytes reach the count stored at
            // NUM_BYTES_OVERHEAD + 50 plus 61.
            readObj.checkFinished = () => {
                return GetNumBytes() >= GetIntAtIndex(NUM_BYTES_OVERHEAD + 50, 2) + NUM_BYTES_OVERHEAD + 52;
            };
            GetFile( readObj );
        }

        /// <summary>
        /// The first 64 bytes of the VERSION file hold three zero-terminated strings, in the order
        /// csem library, icon library and release version. The parsed object is also stored in
        /// WearableVersion for DeviceVersion and CSEMVersion.
        /// </summary>
        public void GetVersion()
        {
            WearableReadWrapper readObj = new WearableReadWrapper( FileIndex.GetIndexesForFileType( WearableIndex.FileType.VERSION )[ 0 ], () => {
                var returnObj = new WearableVersion();
                var strings = new[] { "", "", "" };
                var nullCount = 0;
                for (var i = 0; i < BYTES_PER_REQUEST_LIMIT; i++)
                {
                	var strByte = GetByteAtIndex(i);
			        // Each zero byte moves on to the next string; the third zero ends parsing. If
			        // fewer than three zeros appear in 64 bytes, the later strings stay empty.
			        if (strByte == 0)
                    {
                        ++nullCount;
                        if (nullCount < 3) continue;
                        break;
                    }
                    strings[nullCount] += ((char) strByte).ToString();
                }

                returnObj.csemLibraryVersion = strings[0];
                returnObj.iconLibraryVersion = strings[1];
                returnObj.act2ReleaseVersion = strings[2];
                WearableVersion = returnObj;
                return returnObj;
            });
            readObj.length = BYTES_PER_REQUEST_LIMIT;
            GetFile(readObj);
        }

        public void GetTime()
        {
            int timeFileIndex = FileIndex.GetIndexesForFileType( WearableIndex.FileType.TIME )[ 0 ];

            // The default wrapper reads 44 bytes starting at position 44, the first body bytes
            // after the file header. The six fields are one byte each, so the year comes back as
            // stored, without any 2000 offset.
            GetFile( new WearableReadWrapper( timeFileIndex, () => {
                int year = GetByteAtIndex( 0 );
                int month = GetByteAtIndex( 1 );
                int day = GetByteAtIndex( 2 );
                int hours = GetByteAtIndex( 3 );
                int minutes = GetByteAtIndex( 4 );
                int seconds = GetByteAtIndex( 5 );
                return new WearableTime { hour = hours, minute = minutes, second = seconds, year = year, month = month, day = day };
            } ) );
        }

        /// <summary>
        /// Body layout: a 2-byte UI mode, then one-byte flags at bytes 2 to 8, a screen count at
        /// byte 11, and screen entries from byte 12. SetSystem writes the same positions.
        /// </summary>
        public void GetSystem()
        {
            WearableReadWrapper readObj = new WearableReadWrapper( FileIndex.GetIndexesForFileType( WearableIndex.FileType.SYSTEM_SETTINGS )[ 0 ], () => {
                WearableSystem returnObj = new WearableSystem();
                returnObj.UiMode = GetIntAtIndex( 0, 2 );
                returnObj.Is12Hour = GetByteAtIndex( 2 ) == 0x01;
                returnObj.Language = GetByteAtIndex( 3 );
                returnObj.IsBuzzerEnabled = GetByteAtIndex( 4 ) == 0x01;
                returnObj.IsVibratorEnabled = GetByteAtIndex( 5 ) == 0x01;
                // The metric flag is inverted on the band: 0x00 means metric, and SetSystem writes
                // it back the same way.
                returnObj.IsMetric = GetByteAtIndex( 6 ) == 0x00;
                returnObj.LogTotals = GetByteAtIndex( 7 );
                returnObj.Flag0 = GetByteAtIndex( 8 );

                int screenListLength = GetByteAtIndex( 11 );
                returnObj.ScreenList = new byte[ screenListLength ];
                for ( int i = 0; i < returnObj.ScreenListLength; i++ )
                {
                    returnObj.ScreenList[ i ] = GetByteAtIndex( 12 + i );
                }
                return returnObj;
            } );
            readObj.length = BYTES_PER_REQUEST_LIMIT;
            GetFile( readObj );
        }

        public void GetUser( )
        {
            int userFileIndex = FileIndex.GetIndexesForFileType( WearableIndex.FileType.USER )[ 0 ];
            GetFile( new WearableReadWrapper( userFileIndex, () => { 
                // Weight is a 2-byte value in tenths of a kilogram, and restingRmr takes 2 bytes
                // at body bytes 6 and 7.
                return new WearableUser( ) { strideCm = GetByteAtIndex( 0 ), weightKgTenths = ( GetIntAtIndex( 1, 2 ) ), heightCm = GetByteAtIndex( 3 ), isMale = GetByteAtIndex( 4 ) == 1, age = GetByteAtIndex( 5 ), restingRmr = GetIntAtIndex( 6, 2 ) };
            } ) );
        }

        public void GetGoal( )
        {
            int goalFileIndex = FileIndex.GetIndexesForFileType( WearableIndex.FileType.GOAL )[ 0 ];
            GetFile( new WearableReadWrapper( goalFileIndex, () => {
                // Body layout in bytes: four 4-byte step goals, a 3-byte distance, two 2-byte
                // calorie goals, then five single bytes for move time and alert window, 28 bytes
                // in all. SetGoal writes the same layout.
                return new WearableGoal() { goalSteps = GetIntAtIndex( 0, 4 ), goalStepsWalk = GetIntAtIndex( 4, 4 ), goalStepsRun = GetIntAtIndex( 8, 4 ), goalStepsCycle = GetIntAtIndex( 12, 4 ), goalDistanceMeters = GetIntAtIndex( 16, 3 ), goalCaloriesConsumed = GetIntAtIndex( 19, 2 ), goalCaloriesBurned = GetIntAtIndex( 21, 2 ), moveTimeMinutes = GetByteAtIndex( 23 ), moveAlertStartHour = GetByteAtIndex( 24 ), moveAlertStartMinute = GetByteAtIndex( 25 ), moveAlertEndHour = GetByteAtIndex( 26 ), moveAlertEndMinute = GetByteAtIndex( 27 ) };
            } ) );
        }

        /// <summary>
        /// Current and offset totals share ParseTotals' layout of ten 3-byte signed values followed
        /// by a heart-rate byte.
        /// </summary>
        public void GetCurrentTotals()
        {
            int currentTotalsFileIndex = FileIndex.GetIndexesForFileType( WearableIndex.FileType.CURRENT_TOTALS )[ 0 ];
            GetFile( new WearableReadWrapper( currentTotalsFileIndex, () => {
                WearableCurrentTotals returnObj = new WearableCurrentTotals();
                ParseTotals( returnObj );
                return returnObj;
            } ) );
        }

        public void GetOffsetTotals()
        {
            int offsetTotalsFileIndex = FileIndex.GetIndexesForFileType( WearableIndex.FileType.OFFSET_TOTALS )[ 0 ];
            GetFile( new WearableReadWrapper( offsetTotalsFileIndex, () => {
                WearableOffsetTotals returnObj = new WearableOffsetTotals();
                ParseTotals( returnObj );
                return returnObj;
            } ) );
        }

        /// <summary>
        /// Reads the whole SLEEP file from position 0. The header year is at byte 37, and records
        /// of five bytes (month, day, hour, minute, state) run from byte 44 to byte 394, which
        /// allows at most 70 records.
        /// </summary>
        public void GetSleep()
        {
            WearableReadWrapper readObj = new WearableReadWrapper( FileIndex.GetIndexesForFileType( WearableIndex.FileType.SLEEP )[ 0 ], () => {
                var allSleeps = new List<WearableSleeps.Sleep>();
                var fileYear = GetIntAtIndex(NUM_BYTES_OVERHEAD + 28, 2);
                int i = NUM_BYTES_OVERHEAD + 35;
                // A zero month ends the list early. It marks unused record slots.
                while (i < NUM_BYTES_OVERHEAD + 385)
                {
                    var nextSleep = new WearableSleeps.Sleep();
                    nextSleep.month = GetByteAtIndex(i++);
                    if (nextSleep.month == 0)
                    {
                        break;
                    }
                    nextSleep.year = fileYear;
                    nextSleep.day = GetByteAtIndex(i++);
                    nextSleep.hour = GetByteAtIndex(i++);
                    nextSleep.minute = GetByteAtIndex(i++);
                    nextSleep.sleepState = GetByteAtIndex(i++);
                    allSleeps.Add(nextSleep);
                }
                allSleeps.Sort();

                // attempt to fix year end boundaries
                foreach (var sleep in allSleeps)
                {
                    // Every December record moves back one year if any January record exists. With
                    // file year 2018 and records on Dec 30 and Jan 2, the December one becomes
                    // 2017.
                    if (sleep.month != 12) continue;
                    foreach (var innerSleep in allSleeps)
                    {
                        if (innerSleep.month != 1) continue;
                        --sleep.year;
                        break;
                    }
                }

                return new WearableSleeps { sleeps = allSleeps };
            } );
            readObj.startPosition = 0;
            readObj.length = NUM_BYTES_OVERHEAD + 385;
            // Ends the chunked read early once the header year is outside 2015 to 2050, or once
            // any record fetched so far has a month outside 1 to 12 or a day outside 1 to 31. This
            // avoids reading all 394 bytes when only part of the file holds valid records.
            readObj.checkFinished = () => {
                var yearModified = GetIntAtIndex(NUM_BYTES_OVERHEAD + 28, 2);
                if (yearModified < 2015 || yearModified > 2050) return true;

                // Only records that lie fully inside the bytes already received are checked, since
                // GetNumBytes counts complete bursts.
                for ( int i = NUM_BYTES_OVERHEAD + 35, dataLength = GetNumBytes( ); i < NUM_BYTES_OVERHEAD + 385 && ( i + 1 ) < dataLength; i += 5 )
                {
                    var month = GetByteAtIndex(i);
                    var day = GetByteAtIndex(i + 1);
                    var bad = month <= 0 || month >= 13;
                    var moreBad = day <= 0 || day > 31;
                    if (bad || moreBad)
                    {
                        return true;
                    }
                }
                return false;
            };
            GetFile( readObj );
        }

        /// <summary>
        /// Records are a day-mask byte, an hour byte, a minute byte, zero-terminated text, and one
        /// more byte. A record whose first text byte is zero ends the list.
        /// </summary>
        public void GetMessages()
        {
            int messagesFileIndex = FileIndex.GetIndexesForFileType( WearableIndex.FileType.MESSAGE )[ 0 ];
            GetFile( new WearableReadWrapper( messagesFileIndex, () => {
                WearableMessages returnObj = new WearableMessages();
                int currentPosition = 0;
                while ( true )
                {
                    WearableMessages.Message message = new WearableMessages.Message();
                    message.DayMask = GetByteAtIndex( currentPosition );
                    message.Hour = GetIntAtIndex( ++currentPosition, 1 );
                    message.Minute = GetIntAtIndex( ++currentPosition, 1 );
                    byte currentByte = GetByteAtIndex( ++currentPosition );
                    if ( currentByte == 0x00 )
                    {
                        break;
                    }
                    while ( currentByte != 0x00 )
                    {
                        message.Text += ( (char)currentByte ).ToString();
                        currentByte = GetByteAtIndex( ++currentPosition );
                    }
                    returnObj.AddMessage(message);
                    // This steps past the terminating zero and the byte after it, which
                    // SetMessages writes as 0x0A, to reach the next record's day mask.
                    currentPosition += 2;
                }
                return returnObj;
            } ) );
        }

        /// <summary>
        /// Reads ten signed values of sz bytes each and then one heart-rate byte, starting at
        /// offset. With sz = 3 that is 31 bytes; hour records use sz = 2, which gives 21 bytes.
        /// </summary>
        private void ParseTotals(WearableTotals totals, int offset = 0, int sz = 3)
        {
            int index = 0;
            
            totals.caloriesConsumed = GetSignedIntAtIndex(index + offset, sz); index += sz;
            totals.caloriesBurned = GetSignedIntAtIndex(index + offset, sz); index += sz;
            totals.stepsTotal = GetSignedIntAtIndex(index + offset, sz); index += sz;
            totals.stepsWalk = GetSignedIntAtIndex(index + offset, sz); index += sz;
            totals.stepsRun = GetSignedIntAtIndex(index + offset, sz); index += sz;
            totals.stepsCycle = GetSignedIntAtIndex(index + offset, sz); index += sz;
            totals.stepsOther = GetSignedIntAtIndex(index + offset, sz); index += sz;
            totals.distanceMetersTotal = GetSignedIntAtIndex(index + offset, sz); index += sz;
            totals.distanceMetersWalk = GetSignedIntAtIndex(index + offset, sz); index += sz;
            totals.distanceMetersRun = GetSignedIntAtIndex(index + offset, sz); index += sz;
            totals.heartRateBpm = GetByteAtIndex(index + offset); index += 1;
        }

        /// <summary>
        /// Estimates the progress total as 6 packets for each full 64 bytes beyond the header, plus
        /// one burst. A 572-byte file gives (572 − 44) / 64 = 8, so 8 × 6 + 6 = 54.
        /// </summary>
        private void SetTotalPackets(int fileSize)
        {
            totalPackets = (((fileSize - NUM_BYTES_OVERHEAD - 35) / BYTES_PER_REQUEST_LIMIT) * 6) + 6;
        }

        /// <summary>
        /// Reads the 44-byte header at file position 0 and passes the parsed header to doWhenDone.
        /// The parser returns null, so OnDataReceived reports nothing to listeners for this read.
        /// </summary>
        private void GetFileheader( int fileIndex, Action<WearableFileHeader> doWhenDone )
        {
            WearableReadWrapper readObj = new WearableReadWrapper( fileIndex, () => {
                WearableFileHeader header = new WearableFileHeader();
                byte firstChar = GetByteAtIndex(0);
                int second, minute, hour;
                // The file name is up to 25 bytes and stops at the first zero byte.
                for ( int i = 0; i < 25 && firstChar != 0x00; i++ )
                {
                    header.FileName += ( (char)firstChar ).ToString();
                    firstChar = GetByteAtIndex(i + 1);
                }
                hour = GetByteAtIndex(25);
                minute = GetByteAtIndex(26);
                second = GetByteAtIndex(27);
                int day = GetByteAtIndex(28);
                int month = GetByteAtIndex(29);
                int year = GetIntAtIndex(30, 2);
                // An invalid date from the band, for example month 0, leaves the date field at its
                // default instead of failing the whole header.
                try
                {
                    header.DateCreated = new DateTime( year, month, day, hour, minute, second, DateTimeKind.Local );
                } catch (ArgumentException)
                {
                }
                hour = GetByteAtIndex(32);
                minute = GetByteAtIndex(33);
                second = GetByteAtIndex(34);
                day = GetByteAtIndex(35);
                month = GetByteAtIndex(36);
                year = GetIntAtIndex(37, 2);
                try
                {
                    header.DateModified = new DateTime( year, month, day, hour, minute, second, DateTimeKind.Local );
                } catch ( ArgumentException )
                {
                }
                header.Version = GetByteAtIndex(39);
                header.FileSize = GetIntAtIndex(40, 4);
                // Sets the progress total for the body read that usually follows.
                SetTotalPackets(header.FileSize);
                doWhenDone( header );
                return null;
            } );
            readObj.length = NUM_BYTES_OVERHEAD + 35;
            readObj.startPosition = 0;
            GetFile( readObj );
        }

        /// <summary>
        /// Fetches only the DAY file's 44-byte header to learn the modification-year field at byte
        /// 37. It stores that value in DayFileYearModified before calling doWhenDone.
        /// </summary>
        private void GetDayFileHeader( Action doWhenDone )
        {
            WearableReadWrapper readObj = new WearableReadWrapper( FileIndex.GetIndexesForFileType( WearableIndex.FileType.DAY )[ 0 ], () => {
                DayFileYearModified = GetIntAtIndex(NUM_BYTES_OVERHEAD + 28, 2);
                doWhenDone();
                return null;
            } );
            readObj.length = NUM_BYTES_OVERHEAD + 35;
            readObj.startPosition = 0;
            GetFile( readObj );
        }

        /// <summary>
        /// Each day record is 33 bytes long and starts at 44 + 33 × dayOfWeek. Day 2, for example,
        /// reads bytes 110 to 142, holding month, day and then totals from record byte 2.
        /// </summary>
        public void GetDailyOneDay( int dayOfWeek )
        {
            // The first call reads the header and then calls itself again. After that the stored
            // year is reused without another header read.
            if ( DayFileYearModified == 0 )
            {
                GetDayFileHeader( () => {
                    GetDailyOneDay( dayOfWeek );
                } );
            }
            else
            {
                const int lengthOfDay = NUM_BYTES_OVERHEAD + 24;
                WearableReadWrapper readObj = new WearableReadWrapper( FileIndex.GetIndexesForFileType( WearableIndex.FileType.DAY )[ 0 ], () => {
                    WearableDay day = new WearableDay();
                    day.month = GetByteAtIndex( 0 );
                    day.day = GetByteAtIndex( 1 );
                    day.year = DayFileYearModified;
                    try
                    {
                        // A date that would lie in the future belongs to the previous year. If
                        // today is Jan 3 2018 and the header year is 2018, a Dec 30 record becomes
                        // 2017. Invalid month or day values are left as they are.
                        DateTime parsedDate = new DateTime( day.year, day.month, day.day, 0, 0, 0, DateTimeKind.Local );
                        if ( parsedDate > DateTime.Today )
                        {
                            --day.year;
                        }
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                    }
                    
                    ParseTotals( day, 2 );
                    return day;
                } );
                readObj.length = lengthOfDay;
                readObj.startPosition = NUM_BYTES_OVERHEAD + 35 + readObj.length * dayOfWeek;
                GetFile( readObj );
            }
        }

        /// <summary>
        /// Reads the header and all seven 33-byte day records in one transfer from position 0, 44 +
        /// 231 = 275 bytes. The day offsets are therefore absolute file positions.
        /// </summary>
        public void GetDailyAll()
        {
            const int lengthOfDay = NUM_BYTES_OVERHEAD + 24;
            WearableReadWrapper readObj = new WearableReadWrapper( FileIndex.GetIndexesForFileType( WearableIndex.FileType.DAY )[ 0 ], () => {
                WearableDailyDays returnObj = new WearableDailyDays();
                List<WearableDay> days = new List<WearableDay>();
                for ( int i = 0; i < 7; i++ )
                {
                    WearableDay currentDay = new WearableDay();
                    currentDay.month = GetByteAtIndex( NUM_BYTES_OVERHEAD + 35 + i * lengthOfDay );
                    currentDay.day = GetByteAtIndex( NUM_BYTES_OVERHEAD + 36 + i * lengthOfDay );
                    currentDay.year = GetIntAtIndex( NUM_BYTES_OVERHEAD + 28, 2 );
                    ParseTotals( currentDay, NUM_BYTES_OVERHEAD + 37 + i * lengthOfDay );
                    days.Add( currentDay );
                }

                // this is a workaround for the year roll-over time
                foreach (var day in days)
                {
                    try
                    {
                        DateTime parsedDate = new DateTime( day.year, day.month, day.day, 0, 0, 0, DateTimeKind.Local );
                        if ( parsedDate > DateTime.Today )
                        {
                            --day.year;
                        }
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                    }
                }

                returnObj.days = days;

                return returnObj;
            } );

            readObj.length = NUM_BYTES_OVERHEAD + 35 + lengthOfDay * 7;
            readObj.startPosition = 0;

            GetFile( readObj );
        }

        /// <summary>
        /// Starts a chain that reads every HOUR file in index order. The burst-end handler calls
        /// GetHourNext again while nextHourCt is above zero.
        /// </summary>
        public void GetHourAll()
        {
            nextHourIndexes = FileIndex.GetIndexesForFileType( WearableIndex.FileType.HOUR );
            nextHourCt = 0;
            GetHourNext();
        }

        /// <summary>
        /// Reads the HOUR file at position `day` in the index list. The counter is set back to 0
        /// after the request is sent.
        /// </summary>
        public void GetHourForDay(int day)
        {
            nextHourIndexes = FileIndex.GetIndexesForFileType(WearableIndex.FileType.HOUR);
            nextHourCt = day;
            Console.WriteLine($"fileIndex:{nextHourIndexes[nextHourCt]}");
            GetHourNext();
            nextHourCt = 0;
        }

        /// <summary>
        /// Advances the counter before sending and wraps it to 0 after the last file. With three
        /// files, the counter goes 1, 2, then 0, and the 0 lets the final burst end the chain.
        /// </summary>
        private void GetHourNext()
        {
            isGettingHour = true;
            int fileIndex = nextHourIndexes[ nextHourCt ];
            ++nextHourCt;
            if ( nextHourCt >= nextHourIndexes.Length )
            {
                nextHourCt = 0;
            }
            // Each hour record is 22 bytes: one indicator byte and 21 bytes of 2-byte totals.
            // Twenty-four records after the 44-byte header make a 572-byte read.
            const int HOUR_LEN = NUM_BYTES_OVERHEAD + 13;
            WearableReadWrapper readObj = new WearableReadWrapper( fileIndex, () => {
                WearableHours returnObj = new WearableHours();
                // Day, month and year come from header bytes 28 to 31, the creation date in
                // GetFileheader's layout.
                returnObj.day = GetByteAtIndex(NUM_BYTES_OVERHEAD + 19);
                returnObj.month = GetByteAtIndex(NUM_BYTES_OVERHEAD + 20);
                returnObj.year = GetIntAtIndex(NUM_BYTES_OVERHEAD + 21, 2);
                for ( int i = 0; i < 24; ++i )
                {
                    int indexOffset = NUM_BYTES_OVERHEAD + 35 + i * HOUR_LEN;
                    WearableHour hour = new WearableHour();
                    hour.hourIndicator = GetByteAtIndex( indexOffset );
                    ParseTotals( hour, indexOffset + 1, 2 );
                    returnObj.hours.Add( hour );
                }
                return returnObj;
            } );
            readObj.length = NUM_BYTES_OVERHEAD + 35 + HOUR_LEN * 24;
            readObj.startPosition = 0;
            GetFile( readObj );
        }

        /// <summary>
        /// Starts a chain over every HEART_RATE file. It works the same way as GetHourAll, but
        /// through nextHeartRateCt.
        /// </summary>
        public void GetHeartRateAll()
        {
            nextHeartRateIndexes = FileIndex.GetIndexesForFileType( WearableIndex.FileType.HEART_RATE );
            nextHeartRateCt = 0;
            GetHeartRateNext();
        }

        public void GetHeartRateForDay(int day)
        {
            nextHeartRateIndexes = FileIndex.GetIndexesForFileType(WearableIndex.FileType.HEART_RATE);
            nextHeartRateCt = day;
            Console.WriteLine($"fileIndex:{nextHeartRateIndexes[nextHeartRateCt]}");
            GetHeartRateNext();
            nextHeartRateCt = 0;
        }

        /// <summary>
        /// Counter handling is the same as in GetHourNext.
        /// </summary>
        private void GetHeartRateNext()
        {
            isGettingHeartRate = true;
            int fileIndex = nextHeartRateIndexes[ nextHeartRateCt ];
            ++nextHeartRateCt;
            if ( nextHeartRateCt >= nextHeartRateIndexes.Length )
            {
                nextHeartRateCt = 0;
            }
            WearableReadWrapper readObj = new WearableReadWrapper( fileIndex, () => {
                WearableHeartRate returnObj = new WearableHeartRate();
                returnObj.day = GetByteAtIndex(NUM_BYTES_OVERHEAD + 19);
                returnObj.month = GetByteAtIndex(NUM_BYTES_OVERHEAD + 20);
                returnObj.year = GetIntAtIndex(NUM_BYTES_OVERHEAD + 21, 2);
                // The 2-byte entry interval at body start sets how many one-byte readings follow.
                // An interval of 0 returns the dates only, which also keeps the division below
                // from dividing by zero.
                returnObj.timeBetweenEntries = GetIntAtIndex(NUM_BYTES_OVERHEAD + 35, 2);
                if ( returnObj.timeBetweenEntries == 0 )
                {
                    return returnObj;
                }
                // Readings per day. An interval of 300 gives 86400 / 300 = 288 readings at bytes
                // 46 to 333, which fit inside the 334 bytes requested below.
                int numberOfDividers = ( 60 * 60 * 24 ) / returnObj.timeBetweenEntries;
                List<int> values = new List<int>();
                for ( int i = 0; i < numberOfDividers; ++i )
                {
                    int byteIndex = ( NUM_BYTES_OVERHEAD + 35 + 2 ) + i;
                    int value = GetByteAtIndex( byteIndex );
                    values.Add( value );
                }
                returnObj.heartRates = values;
                return returnObj;
            } );
            int other = 290;
            readObj.length = NUM_BYTES_OVERHEAD + 35 + other;
            readObj.startPosition = 0;
            GetFile( readObj );
        }

        /// <summary>
        /// Starts a chain over every WORKOUT file, continued by the burst-end handler while
        /// nextWorkoutCt is above zero.
        /// </summary>
        public void GetWorkouts()
        {
            nextWorkoutIndexes = FileIndex.GetIndexesForFileType( WearableIndex.FileType.WORKOUT );
            nextWorkoutCt = 0;
            GetWorkoutNext();
        }

        /// <summary>
        /// Reads a 662-byte file: header, an 18-byte summary, then a speed block and a bpm block.
        /// Bad dates, or a workout that bandDb already holds, produce an empty WearableWorkout.
        /// </summary>
        public void GetWorkoutNext()
        {
            int fileIndex = nextWorkoutIndexes[ nextWorkoutCt ];
            ++nextWorkoutCt;
            if ( nextWorkoutCt >= nextWorkoutIndexes.Length )
            {
                nextWorkoutCt = 0;
            }
            int workoutBytes = 18;
            int speedBytes = 300;
            int bpmBytes = 300;
            WearableReadWrapper readObj = new WearableReadWrapper( fileIndex, () => {
                WearableWorkout returnObj = new WearableWorkout();
                returnObj.startYear = GetIntAtIndex( NUM_BYTES_OVERHEAD + 21, 2 );
                returnObj.startMonth = GetByteAtIndex( NUM_BYTES_OVERHEAD + 35 );
                returnObj.startDay = GetByteAtIndex( NUM_BYTES_OVERHEAD + 36 );
                returnObj.startHour = GetByteAtIndex( NUM_BYTES_OVERHEAD + 37 );
                returnObj.startMinute = GetByteAtIndex( NUM_BYTES_OVERHEAD + 38 );
                returnObj.startSecond = GetByteAtIndex( NUM_BYTES_OVERHEAD + 39 );

                // Start and end share the header year.
                returnObj.endYear = GetIntAtIndex( NUM_BYTES_OVERHEAD + 21, 2 );
                returnObj.endMonth = GetByteAtIndex( NUM_BYTES_OVERHEAD + 40 );
                returnObj.endDay = GetByteAtIndex( NUM_BYTES_OVERHEAD + 41 );
                returnObj.endHour = GetByteAtIndex( NUM_BYTES_OVERHEAD + 42 );
                returnObj.endMinute = GetByteAtIndex( NUM_BYTES_OVERHEAD + 43 );
                returnObj.endSecond = GetByteAtIndex( NUM_BYTES_OVERHEAD + 44 );

                if ( CheckForBadDataOrExistingWorkout( returnObj ) )
                {
                    return new WearableWorkout();
                }

                returnObj.totalSteps = GetIntAtIndex( NUM_BYTES_OVERHEAD + 45, 3 );
                returnObj.totalDistance = GetIntAtIndex( NUM_BYTES_OVERHEAD + 48, 3 );
                returnObj.totalCaloriesBurned = GetIntAtIndex( NUM_BYTES_OVERHEAD + 51, 2 );
                // Speeds are stored in steps of 0.25 km/h. A byte of 40 gives 40 × 250 / 1000 =
                // 10.0.
                returnObj.averageSpeedKph = GetByteAtIndex( NUM_BYTES_OVERHEAD + 53 ) * 250 / 1000.0;
                returnObj.maxSpeedKph = GetByteAtIndex( NUM_BYTES_OVERHEAD + 54 ) * 250 / 1000.0;
                // The speed count is a 2-byte value at 64, and its values follow from 66. The loop
                // is limited to 298 entries.
                int speedEntries = GetIntAtIndex( BYTES_PER_REQUEST_LIMIT, 2 ); 
                List<double> kphByMinute = new List<double>();
                for ( int i = 0; i < speedEntries && i < 300 - 2; ++i )
                {
                    double pace = GetByteAtIndex(BYTES_PER_REQUEST_LIMIT + 2 + i) * 250.0 / 1000.0;
                    kphByMinute.Add( pace );
                }
                returnObj.kphByMinute = kphByMinute;
                // The bpm block repeats the speed block's layout 300 bytes later: count at 364,
                // values from 366.
                int bpmEntries = GetIntAtIndex( BYTES_PER_REQUEST_LIMIT + 300, 2 );
                List<int> bpmByMinute = new List<int>();
                for ( int i = 0; i < bpmEntries && i < 300 - 2; ++i )
                {
                    int bpm = GetByteAtIndex(BYTES_PER_REQUEST_LIMIT + 300 + 2 + i);
                    bpmByMinute.Add( bpm );
                }
                returnObj.bpmByMinute = bpmByMinute;
                return returnObj;
            } );
            readObj.length = NUM_BYTES_OVERHEAD + 35 + workoutBytes + speedBytes + bpmBytes;
            readObj.startPosition = 0;
            // Stops the chunked read once the header year is outside 2015 to 2050, any start or
            // end field is out of range, or the workout is already stored. The parser then rejects
            // such data anyway.
            readObj.checkFinished = () => {
                var yearModified = GetIntAtIndex(NUM_BYTES_OVERHEAD + 21, 2);
                if (yearModified < 2015 || yearModified > 2050) return true;

                var startMonth = GetByteAtIndex(NUM_BYTES_OVERHEAD + 35);
                var startDay = GetByteAtIndex(NUM_BYTES_OVERHEAD + 36);
                var startHour = GetByteAtIndex(NUM_BYTES_OVERHEAD + 37);
                var startMinute = GetByteAtIndex(NUM_BYTES_OVERHEAD + 38);
                var startSecond = GetByteAtIndex(NUM_BYTES_OVERHEAD + 39);
                var endMonth = GetByteAtIndex(NUM_BYTES_OVERHEAD + 40);
                var endDay = GetByteAtIndex(NUM_BYTES_OVERHEAD + 41);
                var endHour = GetByteAtIndex(NUM_BYTES_OVERHEAD + 42);
                var endMinute = GetByteAtIndex(NUM_BYTES_OVERHEAD + 43);
                var endSecond = GetByteAtIndex(NUM_BYTES_OVERHEAD + 44);

                // Month is checked before day because BadDay passes the month to
                // DateTime.DaysInMonth, which throws for months outside 1 to 12. The year range
                // check above also keeps that call valid.
                if (BadMonth(startMonth, endMonth)) return true;
                if (BadDay(yearModified, startMonth, startDay, endMonth, endDay)) return true;
                if (BadHour(startHour, endHour)) return true;
                if (BadMinute(startMinute, endMinute)) return true;
                if (BadSecond(startSecond, endSecond)) return true;
                // Seconds are left out of the lookup times, so matching is to the minute.
                if (CheckDbForWorkout(new DateTime(yearModified, startMonth, startDay, startHour, startMinute, 0),
                    new DateTime(yearModified, endMonth, endDay, endHour, endMinute, 0))) return true;

                return false;
            };
            GetFile( readObj );
        }

        /// <summary>
        /// Same checks as the workout checkFinished, applied to the parsed fields. Unlike there,
        /// this path relies on the fields having been validated before the DateTime values are
        /// built.
        /// </summary>
        bool CheckForBadDataOrExistingWorkout(WearableWorkout workout)
        {
            if (BadMonth(workout.startMonth, workout.endMonth)) return true;
            if (BadDay(workout.startYear, workout.startMonth, workout.startDay, workout.endMonth, workout.endDay)) return true;
            if (BadHour(workout.startHour, workout.endHour)) return true;
            if (BadMinute(workout.startMinute, workout.endMinute)) return true;
            if (BadSecond(workout.startSecond, workout.endSecond)) return true;
            if (CheckDbForWorkout(new DateTime(workout.startYear, workout.startMonth, workout.startDay, workout.startHour, workout.startMinute, 0), 
                new DateTime(workout.endYear, workout.endMonth, workout.endDay, workout.endHour, workout.endMinute, 0))) return true;

            return false;
        }

        /// <summary>
        /// Without a database, no workout counts as existing.
        /// </summary>
        bool CheckDbForWorkout(DateTime startTime, DateTime endTime)
        {
            if (bandDb == null) return false;
            return bandDb.WorkoutExists(startTime, endTime);
        }

        bool BadMonth(int startMonth, int endMonth)
        {
            return startMonth <= 0 || startMonth >= 13 || endMonth <= 0 || endMonth >= 13;
        }

        /// <summary>
        /// Honors each month's real length and leap years. For example, day 29 of month 2 passes in
        /// 2016 and fails in 2017.
        /// </summary>
        bool BadDay(int year, int startMonth, int startDay, int endMonth, int endDay)
        {
            return startDay <= 0 || startDay > DateTime.DaysInMonth(year, startMonth) || endDay <= 0 || endDay > DateTime.DaysInMonth(year, endMonth);
        }

        bool BadHour(int startHour, int endHour)
        {
            return startHour >= 24 || startHour < 0 || endHour >= 24 || endHour < 0;
        }

        bool BadMinute(int startMinute, int endMinute)
        {
            return startMinute >= 60 || startMinute < 0 || endMinute >= 60 || endMinute < 0;
        }

        bool BadSecond(int startSecond, int endSecond)
        {
            return startSecond >= 60 || startSecond < 0 || endSecond >= 60 || endSecond < 0;
        }

        /// <summary>
        /// Entry point for every read. It clears packet state from the previous transfer, registers
        /// this object for notifications and sends the first request. The burst-end handler later
        /// runs the parse-and-dispatch callback, and runs the check callback at every burst end.
        /// </summary>
        private void GetFile( WearableReadWrapper readObj )
        {
            this.CleanupPacketData( );
            startTimeForTask = DateTime.Now;
            this.AddReceiveListener( this );
            this.SendFileRequest( readObj, () => {
                WearableBaseData data = readObj.parseResult( );
                OnDataReceived( data );
            }, () => { 
                // A read ends early when checkFinished returns true: CleanupNext zeroes
                // nextLength, so the burst-end handler goes on to parse instead of requesting
                // more.
                if ( readObj.checkFinished != null )
                {
                    if ( readObj.checkFinished() )
                    {
                        CleanupNext( );
                    }
                }
            } );
        }

        /// <summary>
        /// SetTime and the other setters fill a buffer where index NUM_BYTES_OVERHEAD + 1 + k holds
        /// body byte k. Byte 10 is body byte 0, which GetTime reads as the year.
        /// </summary>
        public void SetTime( WearableTime time )
        {
            int fileIndex = FileIndex.GetIndexesForFileType( WearableIndex.FileType.TIME )[ 0 ];
            SetFile( new WearableWriteWrapper( fileIndex, 6, ( bytes ) => {
                bytes[ NUM_BYTES_OVERHEAD + 1 ] = ( byte )time.year;
                bytes[ NUM_BYTES_OVERHEAD + 2 ] = ( byte )time.month;
                bytes[ NUM_BYTES_OVERHEAD + 3 ] = ( byte )time.day;
                bytes[ NUM_BYTES_OVERHEAD + 4 ] = ( byte )time.hour;
                bytes[ NUM_BYTES_OVERHEAD + 5 ] = ( byte )time.minute;
                bytes[ NUM_BYTES_OVERHEAD + 6 ] = ( byte )time.second;
            }, time ) );
        }

        /// <summary>
        /// The payload is 12 bytes plus one per screen entry. The flag positions match GetSystem
        /// once shifted by NUM_BYTES_OVERHEAD + 1; for example, the screen count at buffer 21 is
        /// body byte 11.
        /// </summary>
        public void SetSystem( WearableSystem system )
        {
            int fileIndex = FileIndex.GetIndexesForFileType( WearableIndex.FileType.SYSTEM_SETTINGS )[ 0 ];
            SetFile( new WearableWriteWrapper( fileIndex, 12 + system.ScreenListLength, ( bytes ) => {
                SetInt( system.UiMode, NUM_BYTES_OVERHEAD + 1, 2, bytes );
                bytes[ NUM_BYTES_OVERHEAD + 3 ] = ( byte )( system.Is12Hour ? 0x01 : 0x00 );
                bytes[ NUM_BYTES_OVERHEAD + 4 ] = ( byte )system.Language;
                bytes[ NUM_BYTES_OVERHEAD + 5 ] = ( byte )( system.IsBuzzerEnabled ? 0x01 : 0x00 );
                bytes[ NUM_BYTES_OVERHEAD + 6 ] = ( byte )( system.IsVibratorEnabled ? 0x01 : 0x00 );
                bytes[ NUM_BYTES_OVERHEAD + 7 ] = ( byte )( system.IsMetric ? 0x00 : 0x01 );
                bytes[ NUM_BYTES_OVERHEAD + 8 ] = ( byte )system.LogTotals;
                bytes[ NUM_BYTES_OVERHEAD + 9 ] = ( byte )system.Flag0;
                bytes[ NUM_BYTES_OVERHEAD + 12 ] = ( byte )system.ScreenListLength;
                if ( system.ScreenListLength > 0 )
                {
                    for ( int i = 0; i < system.ScreenListLength; ++i )
                    {
                        bytes[ NUM_BYTES_OVERHEAD + 13 + i ] = system.ScreenList[ i ];
                    }
                }
            }, system ) );
        }

        public void SetWatchCalibration( WearableWatchCalibrate calibration )
        {
            int fileIndex = FileIndex.GetIndexesForFileType( WearableIndex.FileType.WATCH_CALIBRATE )[ 0 ];
            // 33 bytes cover the 2-byte flags, the motor count byte, and 15 two-byte motor
            // increments (2 + 1 + 30).
            SetFile( new WearableWriteWrapper( fileIndex, 33, ( bytes ) => {
                SetInt( calibration.CalibrationFlags, NUM_BYTES_OVERHEAD + 1, 2, bytes );
                bytes[ NUM_BYTES_OVERHEAD + 3 ] = ( byte )calibration.numberOfMotors;
                for ( int i = 0; i < calibration.motorIncrements.Length; i++ )
                {
                    SetInt( calibration.motorIncrements[ i ], NUM_BYTES_OVERHEAD + 4 + 2 * i, 2, bytes );
                }
            }, calibration ) );
        }

        public void SetUser( WearableUser user )
        {
            int fileIndex = FileIndex.GetIndexesForFileType( WearableIndex.FileType.USER )[ 0 ];
            // Only the first six body bytes are written, so restingRmr (body bytes 6 and 7 in
            // GetUser) is not part of this write.
            SetFile( new WearableWriteWrapper( fileIndex, 6, ( bytes ) => {
                bytes[ NUM_BYTES_OVERHEAD + 1 ] = ( byte )user.strideCm;
                SetInt( user.weightKgTenths, NUM_BYTES_OVERHEAD + 2, 2, bytes );
                bytes[ NUM_BYTES_OVERHEAD + 4 ] = ( byte )user.heightCm;
                bytes[ NUM_BYTES_OVERHEAD + 5 ] = ( byte )( user.isMale ? 1 : 0 );
                bytes[ NUM_BYTES_OVERHEAD + 6 ] = ( byte )user.age;
            }, user ) );
        }

        public void SetGoal( WearableGoal goal )
        {
            int fileIndex = FileIndex.GetIndexesForFileType( WearableIndex.FileType.GOAL )[ 0 ];
            SetFile( new WearableWriteWrapper( fileIndex, 28, ( bytes ) => {
                SetInt( goal.goalSteps, NUM_BYTES_OVERHEAD + 1, 4, bytes );
                SetInt( goal.goalStepsWalk, NUM_BYTES_OVERHEAD + 5, 4, bytes );
                SetInt( goal.goalStepsRun, NUM_BYTES_OVERHEAD + 9, 4, bytes );
                SetInt( goal.goalStepsCycle, NUM_BYTES_OVERHEAD + 13, 4, bytes );
                SetInt( goal.goalDistanceMeters, NUM_BYTES_OVERHEAD + 17, 3, bytes );
                SetInt( goal.goalCaloriesConsumed, NUM_BYTES_OVERHEAD + 20, 2, bytes );
                SetInt( goal.goalCaloriesBurned, NUM_BYTES_OVERHEAD + 22, 2, bytes );
                // A disabled move timer is written as 0 minutes.
                bytes[NUM_BYTES_OVERHEAD + 24] = ( byte )( goal.isMoveTimeEnabled ? goal.moveTimeMinutes : 0 );
                bytes[NUM_BYTES_OVERHEAD + 25] = ( byte )goal.moveAlertStartHour;
                bytes[NUM_BYTES_OVERHEAD + 26] = ( byte )goal.moveAlertStartMinute;
                bytes[NUM_BYTES_OVERHEAD + 27] = ( byte )goal.moveAlertEndHour;
                bytes[NUM_BYTES_OVERHEAD + 28] = ( byte )goal.moveAlertEndMinute;
            }, goal ) );
        }

        public void SetOffsetTotals( WearableOffsetTotals totals )
        {
            int fileIndex = FileIndex.GetIndexesForFileType( WearableIndex.FileType.OFFSET_TOTALS )[ 0 ];
            // Thirty-one bytes in ParseTotals' 3-byte layout, so GetOffsetTotals reads back what
            // is written here.
            SetFile( new WearableWriteWrapper( fileIndex, 31, ( bytes ) => {
                SetInt( totals.caloriesConsumed, NUM_BYTES_OVERHEAD + 1, 3, bytes );
                SetInt( totals.caloriesBurned, NUM_BYTES_OVERHEAD + 4, 3, bytes );
                SetInt( totals.stepsTotal, NUM_BYTES_OVERHEAD + 7, 3, bytes );
                SetInt( totals.stepsWalk, NUM_BYTES_OVERHEAD + 10, 3, bytes );
                SetInt( totals.stepsRun, NUM_BYTES_OVERHEAD + 13, 3, bytes );
                SetInt( totals.stepsCycle, NUM_BYTES_OVERHEAD + 16, 3, bytes );
                SetInt( totals.stepsOther, NUM_BYTES_OVERHEAD + 19, 3, bytes );
                SetInt( totals.distanceMetersTotal, NUM_BYTES_OVERHEAD + 22, 3, bytes );
                SetInt( totals.distanceMetersWalk, NUM_BYTES_OVERHEAD + 25, 3, bytes );
                SetInt( totals.distanceMetersRun, NUM_BYTES_OVERHEAD + 28, 3, bytes );
                bytes[NUM_BYTES_OVERHEAD + 31] = ( byte )totals.heartRateBpm;
            }, totals ) );
        }

        public void SetMessages( WearableMessages messages )
        {
            int fileIndex = FileIndex.GetIndexesForFileType( WearableIndex.FileType.MESSAGE )[ 0 ];
            SetFile( new WearableWriteWrapper( fileIndex, messages.Length, ( bytes ) => {
                // Index 10 is body byte 0, the same as NUM_BYTES_OVERHEAD + 1 in the other
                // setters.
                int index = 10;
                foreach ( WearableMessages.Message message in messages.Messages )
                {
                    bytes[ index++ ] = message.DayMask;
                    bytes[ index++ ] = (byte)message.Hour;
                    bytes[ index++ ] = (byte)message.Minute;
                    for ( int i = 0; i < message.Text.Length; i ++ )
                    {
                        bytes[ index++ ] = (byte)message.Text[ i ];
                    }
                    // The terminator and the extra 0x0A byte are what GetMessages steps over with
                    // its `+= 2`.
                    bytes[ index++ ] = 0x00;
                    bytes[ index++ ] = 0x0A;
                }
            }, messages ) );
        }

        public void SetPopup( WearablePopup popup )
        {
            // Cutting the text to 61 characters keeps the payload at 61 + 3 = 64 bytes or less, so
            // a popup always fits in one request.
            if ( popup.Message.Length > 61 )
            {
                popup.Message = popup.Message.Substring( 0, 61 );
            }
            int fileIndex = FileIndex.GetIndexesForFileType( WearableIndex.FileType.POPUP )[ 0 ];
            // Payload layout: a zero byte, the type byte, the text, then a zero terminator.
            SetFile( new WearableWriteWrapper( fileIndex, popup.Message.Length + 3, ( bytes ) => {
                bytes[ NUM_BYTES_OVERHEAD + 1 ] = 0x00;
                bytes[ NUM_BYTES_OVERHEAD + 2 ] = ( byte )popup.Type;
                int textOffset = NUM_BYTES_OVERHEAD + 3;
                for ( int i = 0; i < popup.Message.Length; i++ )
                {
                    bytes[ textOffset + i ] = ( byte )popup.Message.ToCharArray()[ i ];
                }
                bytes[ textOffset + popup.Message.Length ] = 0x00;
            }, popup ) );
        }

        /// <summary>
        /// Entry point for every write. The result is the object that was written, passed to
        /// listeners once the band has answered the last chunk.
        /// </summary>
        private void SetFile( WearableWriteWrapper writeObj )
        {
            startTimeForTask = DateTime.Now;
            this.AddReceiveListener( this );
            this.SendFileWrite( writeObj, () => { 
                WearableBaseData data = writeObj.data;
                OnDataReceived( data );
            }, writeObj.byteGenerator );
        }

        /// <summary>
        /// Writes always start at file position 44, just past the header. No check callback is set,
        /// so writes never end early.
        /// </summary>
        private void SendFileWrite( WearableWriteWrapper writeObj, Action callback, Action<byte[]> byteGenerator )
        {
            this.readCallback = callback;
            this.checkCallback = null;
            int fileIndex = writeObj.fileIndex;
            int startPosition = NUM_BYTES_OVERHEAD + 35;
            int length = writeObj.length;
            this.SendWrite( fileIndex, startPosition, length, byteGenerator );
        }

        /// <summary>
        /// Stores both callbacks in shared fields that the burst-end handler reads, then sends the
        /// first chunk.
        /// </summary>
        private void SendFileRequest( WearableReadWrapper readObj, Action callback, Action checkCb )
        {
            this.readCallback = callback;
            this.checkCallback = checkCb;
            int fileIndex = readObj.fileIndex;
            int startPosition = readObj.startPosition;
            int length = readObj.length;
            this.SendRequest( fileIndex, startPosition, length );
        }

        /// <summary>
        /// Decides at each burst end whether the chunk just read came back incomplete or out of
        /// order. It returns false for writes and for completed equipment replies, where lastLength
        /// is zero.
        /// </summary>
        private bool ShouldRetryBecauseOfMissingPackets()
        {
            if ( lastLength == 0 )
            {
                return false;
            }
            // The burst must contain exactly the packet count announced in byte 3 of its 0xFE
            // packet.
            if ( herdReturned.Count != expectedNumberOfPacketsReturnedInCurrentHerdRequest )
            {
                Log( "should retry true - herd count doesn't equal expected count" );
                return true;
            }
            if ( herdReturned.Count < 2 )
            {
                Log( "should retry true - herd count less than 2" );
                return true;
            }
            // A second packet whose second byte is below 10 is also treated as a failed burst.
            if ( herdReturned.Count >= 2 && herdReturned[ 1 ][ 1 ] < 10 )
            {
                Log( "should retry true - herdReturned[1][1] < 10 returned true; Sam has no idea what this is; weird stuff" );
                return true;
            }
            if ( herdReturned.Count > 6 )
            {
                Log( "should retry true - herd count greater than 6 -- baaaaaaaaaad" );
                return true;
            }
            // Walks the burst expecting 0xFE, then sequence bytes 0, 1, 2 and 3, and 0xFF at the
            // sixth place. A 0xFF anywhere resets the expectation, so a shorter burst such as FE,
            // 00, FF is also accepted.
            int expectedPacketIndex = -1;
            for ( int i = 0; i < herdReturned.Count; ++i )
            {
                if ( expectedPacketIndex == -1 )
                {
                    if ( herdReturned[ i ][ 0 ] != 0xFE )
                    {
                        Log( "should retry true - herd first packet doesn't have 0xFE" );
                        return true;
                    }
                }
                else if ( expectedPacketIndex == 4 )
                {
                    if ( herdReturned[ i ][ 0 ] != 0xFF )
                    {
                        Log( "should retry true - herd last packet doesn't have 0xFF" );
                        return true;
                    }
                }
                else
                {
                    if ( herdReturned[ i ] [ 0 ] != expectedPacketIndex && herdReturned[ i] [ 0 ] != 0xFF )
                    {
                        Log( "should retry true - herd packet doesn't have right index number on it" );
                        return true;
                    }
                }
                ++expectedPacketIndex;
                if ( herdReturned[ i ][ 0 ] == 0xFF )
                {
                    expectedPacketIndex = -1;
                }
            }
            return false;
        }

        /// <summary>
        /// Drops the failed burst's packets from the end of packetsReturned so offsets in
        /// GetByteAtIndex stay aligned. It then resends the last request after 3 seconds, unless a
        /// new 0xFE packet aborts the wait first.
        /// </summary>
        private void RetrySetup()
        {
            if ( retryThread != null )
            {
                retryThread.Abort();
            }
            packetsReturned.RemoveRange( packetsReturned.Count - herdReturned.Count, herdReturned.Count );
            herdReturned.Clear( );
            expectedNumberOfPacketsReturnedInCurrentHerdRequest = 0;
            // The send runs on a separate thread, so aborting retryThread after the wait cannot
            // interrupt a send in progress.
            retryThread = new Thread( () => {
                 Thread.Sleep( 3 * 1000 );
                 new Thread( () => {
                     SendRequest( lastFileIndex, lastStartPosition, lastLength, isRetry: true );
                 } ).Start( );
            } );
            retryThread.Start( );
        }

        /// <summary>
        /// Sends one read request of at most 64 bytes. The frame is four fixed bytes, the file
        /// index, the start position as 4 little-endian bytes, and the length. A start of 108
        /// encodes as 0x6C, 0, 0, 0.
        /// </summary>
        private void SendRequest( int fileIndex, int startPosition, int length, bool isRetry = false )
        {
            // Only a fresh request resets the retry count, so numRetries counts the retries of a
            // single chunk.
            if (!isRetry)
                numRetries = 0;
            herdReturned.Clear( );
            expectedNumberOfPacketsReturnedInCurrentHerdRequest = 0;

            // -1 is what the index returns for a missing file type. Listeners get an error and no
            // request is sent, so a missing type ends that read without a result.
            if ( fileIndex == -1 )
            {
                foreach ( IWearableListener listener in listeners.ToArray( ) )
                {
                    listener.OnError( "File doesn't exist" );
                }
                return;
            }
            MessageSizeManager sizeManager = new MessageSizeManager( );
            // Longer reads send their first 64 bytes now and keep the rest for the burst-end
            // handler. For example, a 662-byte read from 0 goes out as 64 bytes at 0, then 598
            // bytes remaining from 64, and so on.
            if ( length > BYTES_PER_REQUEST_LIMIT )
            {
                nextStartPosition = startPosition + BYTES_PER_REQUEST_LIMIT;
                nextFileIndex = fileIndex;
                nextLength = length - BYTES_PER_REQUEST_LIMIT;
                length = BYTES_PER_REQUEST_LIMIT;
            } else if (!isRetry)  // just keeping last good known
            {
                // On a retry of the final chunk the chain fields are left alone; a fresh short
                // request clears them.
                this.CleanupNext( );
            }
            // Saved so RetrySetup can send exactly this chunk again.
            lastStartPosition = startPosition;
            lastFileIndex = fileIndex;
            lastLength = length;
            sizeManager.SetMessage( new byte[] { 0x02, 0x02, 0x02, 0x06, (byte)fileIndex, (byte)(startPosition % 256), (byte)(((startPosition >> 8) % 256)), (byte)(((startPosition >> 16) % 256)), (byte)(((startPosition >> 24) % 256)), (byte)length } );
            SendToBand( sizeManager );
        }

        /// <summary>
        /// Sends one write chunk of at most 64 bytes. The same byteGenerator builds the whole
        /// payload each time, and only this chunk's slice is copied out.
        /// </summary>
        private void SendWrite( int fileIndex, int startPosition, int length, Action<byte[]> byteGenerator, int nextOriginalLength = 0 )
        {
            if ( fileIndex == -1 )
            {
                foreach ( IWearableListener listener in listeners.ToArray() )
                {
                    listener.OnError( "File doesn't exist" );
                }
                return;
            }
            MessageSizeManager sizeManager = new MessageSizeManager();
            // Later chunks receive the full original length through nextOriginalLength, so the
            // buffer they build has room for every offset.
            int origLength = nextOriginalLength > 0 ? nextOriginalLength : length;
            if ( length > BYTES_PER_REQUEST_LIMIT )
            {
                nextStartPosition = startPosition + BYTES_PER_REQUEST_LIMIT;
                nextFileIndex = fileIndex;
                nextLength = length - BYTES_PER_REQUEST_LIMIT;
                length = BYTES_PER_REQUEST_LIMIT;
                nextByteGenerator = byteGenerator;
                if ( nextOrigLength == 0 )
                {
                    nextOrigLength = origLength;
                }
            }
            else
            {
                this.CleanupNext();
                nextByteGenerator = null;
                nextOrigLength = 0;
            }
            // Zeroing lastLength turns off the missing-packet retry for writes.
            lastFileIndex = 0;
            lastLength = 0;
            lastStartPosition = 0;

            // The header layout matches SendRequest, with a different fourth byte. byteGenerator
            // writes its payload from index 10 onward.
            byte[] initBytes = new byte[ NUM_BYTES_OVERHEAD + 1 + origLength ];
            initBytes[0] = 0x02;
            initBytes[1] = 0x01;
            initBytes[2] = 0x02;
            initBytes[3] = 0x0B;
            initBytes[4] = (byte)fileIndex;
            initBytes[5] = (byte)(startPosition % 256);
            initBytes[6] = (byte)(((startPosition >> 8) % 256));
            initBytes[7] = (byte)(((startPosition >> 16) % 256));
            initBytes[8] = (byte)(((startPosition >> 24) % 256));
            initBytes[9] = (byte)length;
            byteGenerator(initBytes);

            byte[] bytes = new byte[ NUM_BYTES_OVERHEAD + 1 + length ];
            for ( int i = 0; i < 10; ++i )
            {
                bytes[ i ] = initBytes[ i ];
            }
            for (int i = 0; i < length; ++i)
            {
                // File position 44 maps to buffer index 10, so position p maps to index p − 34.
                // The first chunk copies from index 10, and a second chunk starting at 108 copies
                // from index 74.
                bytes[ i + 10 ] = initBytes[ ( -34 + startPosition ) + i ];
            }

            sizeManager.SetMessage( bytes );
            SendToBand( sizeManager );
        }

        /// <summary>
        /// Sends every frame MessageSizeManager yields, in order, counting each and logging it as
        /// outgoing. The send result is not checked.
        /// </summary>
        protected virtual void SendToBand( MessageSizeManager manager )
        {
            for ( int i = 0; i < manager.GetNumberOfMessages( ); i ++ )
            {
                byte[] bytes = manager.GetNextMessage( );
                SendBytesToDevice( bytes );
                numPacketsSent++;
                packetsCommunicated.Add( new WearableBaseData.Comm( bytes, true ) );
            }
        }

        /// <summary>
        /// A null result, such as the header reads return, is dropped before any listener is
        /// called.
        /// </summary>
        protected virtual void OnDataReceived( WearableBaseData data )
        {
            if ( data == null )
            {
                return;
            }
            // Seconds from the start of the request to dispatch, including every chunk and retry.
            data.delay = ( DateTime.Now - startTimeForTask ).TotalSeconds;

            // Equipment results use the copies taken before CleanupPacketData cleared the live
            // lists.
            if (device.IsWearable())
            {
                data.numPacketsSent = numPacketsSent;
                data.numPacketsReturned = packetsReturned.Count;
                data.comms = packetsCommunicated;
            } else
            {
                data.numPacketsSent = equNumPacketsSent;
                data.numPacketsReturned = equPacketsReturned.Count;
                data.comms = equPacketsCommunicated;
            }

            // Iterates over a snapshot, so a listener may add or remove listeners during the
            // callback. Only the first matching type branch runs for each listener.
            foreach ( IWearableListener listener in listeners.ToArray( ) )
            {
                if ( data is WearableTime )
                {
                    listener.OnTimeReceived( ( WearableTime )data );
                }
                    else if ( data is WearableSystem )
                {
                    listener.OnSystemReceived( ( WearableSystem )data );
                }
                else if ( data is WearableUser )
                {
                    listener.OnUserReceived( ( WearableUser )data );
                }
                else if ( data is WearableGoal )
                {
                    listener.OnGoalReceived( ( WearableGoal )data );
                }
                else if ( data is WearableCurrentTotals )
                {
                    listener.OnCurrentTotalsReceived( ( WearableCurrentTotals )data );
                }
                else if ( data is WearableOffsetTotals )
                {
                    listener.OnOffsetTotalsReceived( ( WearableOffsetTotals )data );
                }
                else if ( data is WearableIndex )
                {
                    listener.OnIndexReceived( ( WearableIndex )data );
                }
                else if (data is WearableVersion)
                {
                    listener.OnVersionReceived((WearableVersion)data);
                }
                else if ( data is WearableDay )
                {
                    listener.OnDailyOneDayReceived( ( WearableDay )data );
                }
                else if ( data is WearableDailyDays )
                {
                    listener.OnDailyAllReceived( ( WearableDailyDays )data );
                }
                else if ( data is WearableHours )
                {
                    listener.OnHoursReceived( ( WearableHours )data );
                }
                else if ( data is WearableHeartRate )
                {
                    listener.OnHeartRateReceived( ( WearableHeartRate )data );
                }
                else if ( data is WearableMessages )
                {
                    listener.OnMessagesReceived( ( WearableMessages )data );
                }
                else if ( data is WearableSleeps )
                {
                    listener.OnSleepsReceived( ( WearableSleeps )data );
                }
                else if ( data is WearableWorkout )
                {
                    listener.OnWorkoutReceived( ( WearableWorkout )data );
                }
                else if ( data is ShoeWorkout )
                {
                    listener.OnShoeWorkoutReceived( ( ShoeWorkout )data );
                }
                else if ( data is WearablePopup )
                {
                    listener.OnPopupReceived( ( WearablePopup )data );
                }
                else if (data is EquipmentInfo)
                {
                    if (ShowEquipmentInfo)
                    {
                        listener.OnEquipmentInfoReceived(data as EquipmentInfo);
                    }
                }
                else if (data is WearableBatteryLevel)
                {
                    listener.OnBatteryLevelReceived((WearableBatteryLevel)data);
                }
                else if (data is WearableDebugData)
                {
                    listener.OnDebugDataReceived((WearableDebugData) data);
                }
                else if (data is WearableWatchCalibrate)
                {
                    listener.OnWatchCalibrationReceived((WearableWatchCalibrate) data);
                }
            }
        }

        /// <summary>
        /// When the flag is set, an HOUR header whose date at bytes 28 to 31 is out of range stops
        /// further chunk requests.
        /// </summary>
        void UltimateHourCrapCheck()
        {
            if ( isGettingHour )
            {
                var day = GetByteAtIndex(NUM_BYTES_OVERHEAD + 19);
                var month = GetByteAtIndex(NUM_BYTES_OVERHEAD + 20);
                var year = GetIntAtIndex(NUM_BYTES_OVERHEAD + 21, 2);
                if ( day > 32 || month > 12 || year < 2001 || year > 2040 )
                {
                    Log( "Found HOUR crap" );
                    Console.WriteLine("FOUND HOUR CRAP");
                    CleanupNext( );
                }
            }
        }

        /// <summary>
        /// Zeroing nextLength ends the chunk chain. The file-chain counters and nextByteGenerator
        /// are left untouched.
        /// </summary>
        private void CleanupNext()
        {
            nextStartPosition = 0;
            nextFileIndex = 0;
            nextLength = 0;
        }

        /// <summary>
        /// Resets all per-transfer packet state. GetFile calls it before each read, and the
        /// burst-end handler calls it after each transfer or failed equipment reply.
        /// </summary>
        private void CleanupPacketData()
        {
            isGettingHour = false;
            expectedNumberOfPacketsReturnedInCurrentHerdRequest = 0;
            numPacketsSent = 0;
            this.CleanupNext();
            packetsReturned.Clear( );
            herdReturned.Clear();
            packetsCommunicated.Clear( );
        }


        /// <summary>
        /// Handles every notification. Burst packets from a wearable drive the chunk, retry and
        /// file chains; equipment packets are joined into one console reply; battery and
        /// accelerometer data are passed straight on.
        /// </summary>
        public virtual void OnBytesReceivedFromDevice(BleConnection connection, byte[] bytes, string characteristicUuid) {
            // Equipment replies may also arrive on CHAR_RX; wearable data comes only on CHAR_TX.
            if ((CHAR_TX.ToUpper().Equals(characteristicUuid.ToUpper())) || (!device.IsWearable() && CHAR_RX.ToUpper().Equals(characteristicUuid.ToUpper()))) { 
                var startingByte = bytes[0];
				// Packets out of order are logged and dropped without being stored. A lost packet
				// then shows up as a short burst in ShouldRetryBecauseOfMissingPackets.
				if (lastStartingByte != 0x50) {
					if (lastStartingByte == startingByte) {
						Logger.L(Logger.Tag, "Error Receiving bytes: lastStartingByte == currentStartingByte == " + lastStartingByte);
						return;
					}

					if (lastStartingByte == 0xFF && startingByte != 0xFE) {
						Logger.L(Logger.Tag, "Error Receiving bytes: lastStartingByte == 0xFF && currentStartingByte == " + startingByte);
						return;
					}

					if (lastStartingByte != 0xFF && startingByte == 0xFE) {
						Logger.L(Logger.Tag, "Error Receiving bytes: lastStartingByte == " + lastStartingByte + " && currentStartingByte == 0xFE");
						return;
					}

					if (lastStartingByte <= 6 && startingByte != 0xFF && startingByte != lastStartingByte + 1) {
						Logger.L(Logger.Tag, "Error Receiving bytes: lastStartingByte == " + lastStartingByte + " && currentStartingByte == " + startingByte);
						return;
					}
				}
				lastStartingByte = startingByte;
                // Each packet joins both the current burst, for retry checks, and the
                // transfer-wide list, for parsing.
                herdReturned.Add( bytes );
                packetsReturned.Add( bytes );
                packetsCommunicated.Add( new WearableBaseData.Comm( bytes, false ) );
                UpdateProgess( packetsReturned.Count, totalPackets );
                // An opening packet announces the burst size and cancels any pending retry, since
                // the band is answering again.
                if ( bytes[ 0 ] == 0xFE )
                {
                    expectedNumberOfPacketsReturnedInCurrentHerdRequest = bytes[ 3 ];
                    if ( retryThread != null )
                    {
                        retryThread.Abort( );
                    }
                } 
                else if ( bytes[ 0 ] == 0xFF )
                {
                    // At a closing packet the check callback runs before the retry decision, so a
                    // read can be cut short even on a burst that will be retried.
                    UltimateHourCrapCheck( );
                    if (device.IsWearable() && checkCallback != null)
                    {
                        checkCallback();
                    }
                    bool shouldRetry = false;
                    if ( device.IsWearable() )
                    {
                        shouldRetry = ShouldRetryBecauseOfMissingPackets( );
                    }
                    // The announced count is cleared so it cannot carry over into the next burst.
                    expectedNumberOfPacketsReturnedInCurrentHerdRequest = 0;
                    if (!device.IsWearable()) // must be equipment
                    {
                        List<byte> fpBytes = new List<byte>();
                        // Packet 0 is skipped. Byte 1 of each packet gives its payload length, and
                        // the payload starts at byte 2, or at byte 6 for the first packet read. A
                        // first packet with length 8 and 10 bytes contributes its bytes 6 to 9.
                        for (int j = 1; j < packetsReturned.Count; j++)
                        {
                            var packet = packetsReturned[j];
                            if (packet.Length < 2)
                            {
                                continue;
                            }
                            var packetLength = packet[1];
                            var packetEnd = Math.Min(2 + packetLength, packet.Length);
                            for (int k = j == 1 ? 6 : 2; k < packetEnd; k++)
                            {
                                fpBytes.Add(packet[k]);
                            }
                        }

                        if (fitproCallback != null)
                        {
                            equNumPacketsSent = numPacketsSent;
                            // Copies taken now keep the counts and comms reportable after
                            // CleanupPacketData clears the live lists.
                            equPacketsReturned = new List<byte[]>(packetsReturned);
                            equPacketsCommunicated = new List<WearableBaseData.Comm>(packetsCommunicated);

                            MemoryStream msStream = new MemoryStream(fpBytes.ToArray(), 0, fpBytes.Count);
                            if (_lastCommandStat != null)
                            {
                                _lastCommandStat.TimeReceived = DateTime.Now;
                                _lastCommandStat.PacketsSent = numPacketsSent;
                                _lastCommandStat.PacketsReceived = equPacketsReturned.Count;
                                UpdateCommandStats(_lastCommandStat);
                                Logger.L(Logger.Tag, $"Commands Sent: {TotalCommandsSent}, Packets Sent: {TotalPacketsSent}, Packets Received: {TotalPacketsReceived}, Avg Time: {AverageCommandTime}ms, Retries: {TotalCommandRetries}");
                            }

                            // Clearing the pending command stops the timeout thread from resending
                            // it.
                            _lastCommandStat = null;

                            // An empty reply tears down the console and the packet state, and
                            // reports the connection as failed with BrokenErrorMessage.
                            // fitproCallback is not called in this case.
                            if (fpBytes.Count <= 0)
                            {
                                Logger.L(Logger.Tag, "FitPro message is empty - our connection would've normally gotten broken here");
                                // force a disconnect
                                if (console != null)
                                {
                                    console.CleanUp();
                                    console = null;
                                }

                                CleanupPacketData();
                                _lastCommandStat = null;

                                this.RemoveReceiveListener(this);
                                deviceConnectionCallbacks.ToList().ForEach((x) =>
                                {
                                    x.OnConnectionFailed(ErrorCode.UNKNOWN, BrokenErrorMessage);
                                });

                                return;
                            }

                            // The callback gets only the joined payload bytes, not the packet
                            // headers.
                            fitproCallback(msStream);
                        }

                        CleanupPacketData();
                    }
                    else if ( shouldRetry )
                    {
                        Log( "should retry" );
                        // After the fourth retry of the same chunk an error code is logged once,
                        // and retrying continues.
                        numRetries++;
                        if (numRetries == 4)
                            LogError(ErrorCode.CODE_STUCK_RETRYING_HERD);
                        RetrySetup( );
                    }
                    else if ( nextLength > 0 )
                    {
                        // A non-null generator means a write is in progress, so the next chunk is
                        // written instead of read.
                        if ( nextByteGenerator == null )
                        {
                            SendRequest( nextFileIndex, nextStartPosition, nextLength );
                        } else
                        {
                            SendWrite( nextFileIndex, nextStartPosition, nextLength, nextByteGenerator, nextOrigLength );
                        }
                    }
                    else if (nextHourCt > 0)
                    {
                            // A finished file in a chain is parsed and sent to listeners before
                            // the next file's read replaces the shared state.
                            readCallback();
                            CleanupPacketData();
                            GetHourNext();
                    }
                    else if (nextHeartRateCt > 0)
                    {
                        readCallback();
                        CleanupPacketData();
                        GetHeartRateNext();
                    }
                    else if (nextWorkoutCt > 0)
                    {
                        readCallback();
                        CleanupPacketData();
                        GetWorkoutNext();
                    }
                    else
                    {
                        // End of a single read, write or chain. After dispatch, the chain counters
                        // are zeroed so a later read does not continue an old chain.
                        if ( readCallback != null )
                        {
                            readCallback();
                        }
                        nextHourCt = 0;
                        nextHeartRateCt = 0;
                        nextWorkoutCt = 0;
                        CleanupPacketData();
                    }
                }
            } else if ( BluetoothUtils.UuidsMatch( CHAR_BATTERY_LEVEL, characteristicUuid ) )
            {
                // Battery replies replace the packet list with just this packet, so the result
                // reports one returned packet.
                packetsReturned = new List< byte[] >( new[] { bytes } );
                packetsCommunicated.Add( new WearableBaseData.Comm( bytes, false ) );

                OnDataReceived(WearableBatteryLevel.CreateFromBytesReceived(bytes));
                CleanupPacketData();
            } else if (BluetoothUtils.UuidsMatch( CHAR_ACCL_STREAM, characteristicUuid ))
            {
                // Stream data bypasses burst handling and reaches listeners as raw bytes,
                // including the five-0xFF failure marker from OnDescriptorWrite.
                foreach (IWearableListener listener in listeners)
                {
                    listener.OnAccelerometerStream(bytes);
                }
            }
        }

        /// <summary>
        /// Passes the number of packets received against the total from SetTotalPackets; the total
        /// is 0 for reads that skip a header.
        /// </summary>
        private void UpdateProgess( int packetNumber, int runningTotal )
        {
            foreach ( IWearableListener listener in listeners )
            {
                if ( listener != null )
                {
                    listener.OnProgressUpdate( packetNumber, runningTotal );
                }
            }
        }

        /// <summary>
        /// Returns an existing console on the caller's thread. Otherwise a background thread
        /// creates it under the lock and hands it to the callback, so concurrent callers share one
        /// instance.
        /// </summary>
        public void GetConsole(Action<IConsole> callback = null)
        {
            AddReceiveListener(this);
            lock (consoleCreatorLock)
            {
                if (console != null)
                {
                    if (callback != null)
                    {
                        callback(console);
                    }
                    return;
                }
            }

            new Thread(() =>
            {
                lock (consoleCreatorLock)
                {
                    if (console == null)
                    {
                        var name = device.Name;
                        // Device names containing "MOCK" get a MockConsole instead of a console
                        // tied to this connection.
                        if (name != null && name.ToUpper().Contains("MOCK"))
                        {
                            console = new MockConsole(76);
                        }
                        else
                        {
                            console = new CydaTor(this, this);
                        }
                    }

                    // The callback runs inside the lock and gets the console whether this thread
                    // built it or an earlier one did.
                    if (callback != null)
                    {
                        callback(console);
                    }
                }
            }).Start();
        }

        public bool IsAsyncSupported()
        {
            return true;
        }

        /// <summary>
        /// Always returns null; IsAsyncSupported reports true.
        /// </summary>
        public MemoryStream SendAndReceiveMsg(MemoryStream buff)
        {
            return null;
        }

        /// <summary>
        /// Reply receiver for the most recent console message. The timeout thread also passes it
        /// null when it gives up.
        /// </summary>
        Action<MemoryStream> fitproCallback = null;

        /// <summary>
        /// Wraps a console message in three fixed bytes plus a length byte and sends it. A call
        /// made while a command is still pending counts as a resend of that command, not as a new
        /// one.
        /// </summary>
        public void SendAndReceiveAsyncMsg(MemoryStream buff, Action<MemoryStream> callback)
        {
            if (buff == null && callback == null)
                return;
            // TimeSent and BytesSent are recorded only once per command, so round-trip time is
            // measured from the first send.
            if (_lastCommandStat == null)
            {
                _lastCommandStat = new CmdStat { 
                    BytesSent = buff.ToArray(),
                    TimeSent = DateTime.Now
                };
            } else
            {
                _lastCommandStat.TimesRetried++;
                _lastCommandStat.ResentTime = DateTime.Now;
            }

            var msg = new MemoryStream();
            msg.WriteByte(0x02);
            msg.WriteByte(0x04);
            msg.WriteByte(0x02);
            // The length byte holds buff.Length cast to a byte.
            msg.WriteByte((byte)buff.Length);
            buff.Position = 0;
            buff.WriteTo(msg);
            msg.Position = 0;
            var writeObj = new MessageSizeManager();
            writeObj.SetMessage(msg.ToArray());

            // Set before sending so a fast reply finds the right callback.
            fitproCallback = callback;

            SendToBand(writeObj);
        }

        /// <summary>
        /// Read by the constructor's polling thread and cleared on disconnect; volatile makes sure
        /// the loop sees the change.
        /// </summary>
        private volatile bool _commandTimoutLooper = true;

        public string GetUniqueConsoleString()
        {
            return "ble_" + this.device.Identifier;
        }

        public void OnInitialized(ConsoleInfo info)
        {
        }
        /// <summary>
        /// Turns console summary values into an EquipmentInfo result. OnDataReceived drops it
        /// unless ShowEquipmentInfo is set.
        /// </summary>
        public void OnBasicInfoReceived(ConsoleBasicInfo info)
        {
            var eqInfo = new EquipmentInfo();
            eqInfo.distance = info.DistanceMeters;
            eqInfo.runningTime = info.TimeSeconds;
            eqInfo.incline = info.Grade;
            eqInfo.resistance = info.Resistance;
            eqInfo.kph = info.Kph;
            eqInfo.calories = info.Calories;
            OnDataReceived(eqInfo);
        }
        public void OnRecoveryInfoReceived(ConsoleRecoveryInfo info)
        {
        }

        public void OnWorkoutReady() { }
        public void OnWorkoutRunning() { }
        public void OnWarmUpStarted() { }
        public void OnCoolDownStarted() { }
        public void OnSafetyKeyRemoved() { }
        public void OnWorkoutPaused() { }
        public void OnWorkoutStopped() { }

        /// <summary>
        /// Stops the command polling thread and releases the console before the base handles the
        /// disconnect. Exceptions from the console are swallowed so the base handler always runs.
        /// </summary>
        protected override void OnDeviceDisconnected()
        {
            _commandTimoutLooper = false;
            try
            {
                if (console != null)
                {
                    console.OnDeviceDisconnected();
                    console = null;
                }
            } catch (Exception)
            {
                
            }

            base.OnDeviceDisconnected();
        }


        /// <summary>
        /// Passes console connection progress to registered listeners under _lock, the same lock
        /// that guards changes to the list.
        /// </summary>
        public void OnProgressUpdate(double progress)
        {
            lock (_lock)
            {
                foreach (var connProgListener in _connProgressListeners)
                {
                    if (connProgListener != null)
                    {
                        connProgListener.OnProgressUpdate(progress);
                    }
                }
            }
        }

        /// <summary>
        /// The in-progress flag lets listeners added later learn that an in-depth phase is already
        /// running.
        /// </summary>
        public void OnInDepthStarted()
        {
            lock (_lock)
            {
                _inDepthInProgress = true;
                foreach (var connProgListener in _connProgressListeners)
                {
                    if (connProgListener != null)
                    {
                        connProgListener.OnInDepthStarted();
                    }
                }
            }
        }

        public void OnInDepthFinished()
        {
            lock (_lock)
            {
                _inDepthInProgress = false;
                foreach (var connProgListener in _connProgressListeners)
                {
                    if (connProgListener != null)
                    {
                        connProgListener.OnInDepthFinished();
                    }
                }
            }
        }

        /// <summary>
        /// Guarded by _lock in every method that reads or changes it.
        /// </summary>
        List<IConnectionProgress> _connProgressListeners = new List<IConnectionProgress>();
        object _lock = new object();

        public void AddConnectionProgressListener(IConnectionProgress cb)
        {
            lock (_lock)
            {
                if (cb != null)
                {
                    if (!_connProgressListeners.Contains(cb))
                    {
                        _connProgressListeners.Add(cb);
                        // A listener joining during an in-depth phase gets an immediate
                        // OnInDepthStarted, so it is not left waiting for a start it missed.
                        if (_inDepthInProgress) cb.OnInDepthStarted();
                    }
                }
            }
        }

        public void RemoveConnectionProgressListener(IConnectionProgress cb)
        {
            lock (_lock)
            {
                if (cb != null)
                {
                    if (_connProgressListeners.Contains(cb))
                    {
                        _connProgressListeners.Remove(cb);
                    }
                }
            }
        }

        bool _inDepthInProgress = false;

        /// <summary>
        /// Describes one read: the file, the byte range, a parser run on the buffered packets, and
        /// an optional early-stop test checked at each burst end.
        /// </summary>
        private class WearableReadWrapper
        {
            public int fileIndex, length, startPosition;
            public Func< WearableBaseData > parseResult;
            public Func<bool> checkFinished;

            public WearableReadWrapper( int fileIndex, Func< WearableBaseData > parseResult )
            {
                this.fileIndex = fileIndex;
                this.parseResult = parseResult;
                // The default range is one 44-byte request starting at position 44, the first body
                // bytes after the header. Callers set a longer length or a start of 0 when they
                // need more or need the header.
                length = NUM_BYTES_OVERHEAD + 35;
                startPosition = NUM_BYTES_OVERHEAD + 35;
            }
        }

        /// <summary>
        /// Describes one write: the file, the payload length, the generator that fills the send
        /// buffer, and the object reported to listeners once the write completes.
        /// </summary>
        private class WearableWriteWrapper
        {
            public int fileIndex, length;
            public Action<byte[]> byteGenerator;
            public WearableBaseData data;

            public WearableWriteWrapper( int fileIndex, int length, Action<byte[]> byteGenerator, WearableBaseData data )
            {
                this.fileIndex = fileIndex;
                this.length = length;
                this.byteGenerator = byteGenerator;
                this.data = data;
            }
        }
    }
}
