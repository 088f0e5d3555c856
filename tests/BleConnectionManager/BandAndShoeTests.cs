/*
 * Drives the BleTests harness against simulated Bluetooth peripherals and checks the results it
 * reports. Each test registers a simulated band, shoe or console, connects a connection object,
 * waits until it is ready to communicate, and sets this instance as the harness listener, so every
 * harness output lands in the shared responses queue. Run and Next take from that queue with time
 * limits, so a missing reply fails the test instead of hanging it. FileBand replaces the radio
 * with a byte array so the band's file parsing can be tested on hand-made data.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using Android.Bluetooth;
using SimulatedConsole;
using SimulatedDevices;
using Xunit;

namespace BleConnectionManager.Tests
{
    /// <summary>
    /// The band file protocol, the shoe streams and the console write/read check, driven through the
    /// BleTests harness and its listener as a developer runs them.
    /// </summary>
    public class BandAndShoeTests : BleTests.IBleTestListener
    {
        /// <summary>
        /// Filled by the HandleResponse overloads in arrival order; only the five-argument overload
        /// carries a data object, the others store null.
        /// </summary>
        readonly BlockingCollection<Tuple<string, WearableBaseData>> responses = new BlockingCollection<Tuple<string, WearableBaseData>>();

        [Fact]
        public void BandTimeUserAndGoalAreSetAndReadBack()
        {
            var band = new BandPeripheral("C0:FF:EE:00:01:01");
            var connection = Connect(band);
            Run("Read Index", connection);

            var time = (WearableTime)Run("Write Time", connection);
            var timeRead = (WearableTime)Run("Read Time", connection);
            Assert.Equal(time.FormattedString(), timeRead.FormattedString());
            // Checks that the written year reached the peripheral's stored Time record, not only
            // that the read matches the write.
            Assert.Equal(time.year, band.Body(BandPeripheral.Time)[0]);

            var user = (WearableUser)Run("Write User", connection);
            var userRead = (WearableUser)Run("Read User", connection);
            Assert.Equal(new object[] { user.strideCm, user.weightKgTenths, user.heightCm, user.isMale, user.age },
                new object[] { userRead.strideCm, userRead.weightKgTenths, userRead.heightCm, userRead.isMale, userRead.age });

            var goal = (WearableGoal)Run("Write Goal", connection);
            var goalRead = (WearableGoal)Run("Read Goal", connection);
            Assert.Equal(new[] { goal.goalSteps, goal.goalDistanceMeters, goal.goalCaloriesBurned, goal.moveAlertEndHour },
                new[] { goalRead.goalSteps, goalRead.goalDistanceMeters, goalRead.goalCaloriesBurned, goalRead.moveAlertEndHour });
            Disconnect(band, connection);
        }

        [Fact]
        public void DailyTotalsAreReadAndParsed()
        {
            var band = new BandPeripheral("C0:FF:EE:00:01:02");
            var connection = Connect(band);
            Run("Read Index", connection);

            var week = (WearableDailyDays)Run("Read ALL Daily", connection);

            Assert.Equal(7, week.days.Count);
            var yesterday = DateTime.Today.AddDays(-1);
            var day = week.days[1];
            Assert.Equal(new[] { yesterday.Month, yesterday.Day, yesterday.Year }, new[] { day.month, day.day, day.year });
            Assert.Equal(4100, day.stepsWalk);
            // The expected values, such as the total of 6460, depend on the simulated band's daily
            // records.
            Assert.Equal(4100 + 2010 + 300 + 50, day.stepsTotal);
            Assert.Equal(61, day.heartRateBpm);
            Disconnect(band, connection);
        }

        [Fact]
        public void ShoePairStreamReachesTheShoeListener()
        {
            var shoe = new ShoePeripheral("C0:FF:EE:00:01:03");
            // The factory lets Connect build a BleConnectionShoe in place of the default
            // BleConnectionWearable.
            var connection = (BleConnectionShoe)Connect(shoe, device => new BleConnectionShoe(device, null, new NopeLogger()));

            BleTests.EnableShoePair2Streaming(connection);

            Tuple<string, WearableBaseData> response;
            // Takes only the first response; it must arrive within 10 seconds.
            Assert.True(responses.TryTake(out response, TimeSpan.FromSeconds(10)));
            Assert.Contains("Speed: 30", response.Item1);
            Assert.Contains("StepCadence: 172", response.Item1);
            // Shoe streaming is cleaned up before the connection is dropped.
            BleTests.CleanupShoes();
            Disconnect(shoe, connection);
        }

        [Fact]
        public void BandWorkoutDatedADayTheMonthLacksIsReadAsBadData()
        {
            // A workout header of 2023 that starts and ends on April 31.
            var file = new byte[44 + 618];
            // Bytes 30 and 31 hold the year, high byte first: 2023 gives 0x07 then 0xE7.
            file[30] = 2023 >> 8;
            file[31] = 2023 & 0xFF;
            new byte[] { 4, 31, 8, 0, 0, 4, 31, 9, 0, 0 }.CopyTo(file, 44);
            var band = new FileBand(file);

            band.GetWorkouts();

            WearableBaseData workout;
            // If no workout arrives, the failure message lists the exceptions the delivery thread
            // caught.
            Assert.True(band.Received.TryTake(out workout, TimeSpan.FromSeconds(10)), string.Join("; ", band.Errors));
            // The parse is expected to yield startDay 0 for the impossible date rather than throw.
            Assert.Equal(0, ((WearableWorkout)workout).startDay);
        }

        [Fact]
        public void ConsoleWriteTestReadsBackEachWrittenValue()
        {
            using (var rig = new BleRig())
            {
                var connection = rig.Connect();
                BleTests.testListener = this;
                BleTests.ConsoleWriteTest(connection);

                var check = Next(r => r.StartsWith("**WRITE/READ TESTS**"), 60);
                // A newline is added to the response so the pattern's closing newline still
                // matches when the Kph read line ends the text.
                Assert.Contains("Kph Value Written: 2\n* Kph Value Read: 2\n", check + "\n");
                connection.GetConsole(c => c.CleanUp());
                connection.Disconnect();
            }
        }

        [Fact]
        public void ConsoleWriteTestEndsWithNoWritesWhenNothingCanBeSet()
        {
            using (var rig = new BleRig())
            {
                // With these three values withheld, nothing can be set, so the harness should
                // report zero writes.
                rig.Device.Console.Withheld.UnionWith(new[] { FitProConsole.Kph, FitProConsole.Grade, FitProConsole.Resistance });
                var connection = rig.Connect();
                BleTests.testListener = this;
                BleTests.ConsoleWriteTest(connection);

                var results = Next(r => r.StartsWith("### WRITE/READ TEST RESULTS"), 60);
                Assert.Contains("Number of writes: 0\n", results);
                connection.GetConsole(c => c.CleanUp());
                connection.Disconnect();
            }
        }

        /// <summary>The first response that matches, skipping the others.</summary>
        string Next(Func<string, bool> match, double seconds)
        {
            var deadline = DateTime.Now.AddSeconds(seconds);
            Tuple<string, WearableBaseData> response;
            // Each wait uses only the time left before the shared deadline. Math.Max keeps it at
            // zero once the deadline has passed, because TryTake rejects negative timeouts other
            // than the infinite one.
            while (responses.TryTake(out response, TimeSpan.FromSeconds(Math.Max(0, (deadline - DateTime.Now).TotalSeconds))))
            {
                if (match(response.Item1))
                {
                    return response.Item1;
                }
            }
            throw new TimeoutException("no matching response in " + seconds + " s");
        }

        /// <summary>A band without a radio that answers every file read from one file.</summary>
        class FileBand : BleConnectionWearable
        {
            readonly byte[] file;
            public readonly BlockingCollection<WearableBaseData> Received = new BlockingCollection<WearableBaseData>();
            public readonly ConcurrentQueue<Exception> Errors = new ConcurrentQueue<Exception>();

            public FileBand(byte[] file) : base(new BleDeviceMockVue(), null, new NopeLogger())
            {
                this.file = file;
                // Assigned directly, whereas the other band tests run "Read Index" before reading
                // files.
                FileIndex = new MockWearableIndex();
            }

            protected override void SendToBand(MessageSizeManager manager)
            {
                // Drains every packet of the request. Packet 1 carries the read's start offset in
                // the four bytes from index 7 and its length in byte 11.
                var request = Enumerable.Range(0, manager.GetNumberOfMessages()).Select(i => manager.GetNextMessage()).ToArray();
                int start = ByteUtils.GetIntFromBytes(request[1], 7, 4, true);
                // The reply is a 9-byte header plus the requested length. For a length byte of 20
                // it is 29 bytes.
                var reply = new byte[9 + request[1][11]];
                new byte[] { 0x02, 0x02, 0x02, 0x06 }.CopyTo(reply, 0);
                // Echoes request bytes 6 to 10 into reply bytes 4 to 8, which include the start
                // offset.
                Array.Copy(request[1], 6, reply, 4, 5);
                for (int i = 9; i < reply.Length; i++)
                {
                    // Bytes past the end of the file are answered as zeros, so a read may run
                    // beyond the array.
                    reply[i] = start + i - 9 < file.Length ? file[start + i - 9] : (byte)0;
                }
                var packets = new MessageSizeManager();
                packets.SetMessage(reply);
                var answer = Enumerable.Range(0, packets.GetNumberOfMessages()).Select(i => packets.GetNextMessage()).ToArray();
                // The reply is delivered from a separate thread, so SendToBand returns before the
                // reply packets are processed. Exceptions are queued in Errors instead of being
                // lost on that thread.
                new Thread(() =>
                {
                    try
                    {
                        foreach (var packet in answer)
                        {
                            OnReceivedBytesFromDevice(packet, CHAR_TX);
                        }
                    }
                    catch (Exception e)
                    {
                        Errors.Enqueue(e);
                    }
                }).Start();
            }

            protected override void OnDataReceived(WearableBaseData data)
            {
                Received.Add(data);
            }
        }

        BleConnectionWearable Connect(FitProPeripheral device, Func<BleDevice, BleConnectionWearable> create = null)
        {
            BleRig.EnsureMainLooper();
            // The simulated device list is shared static state and is locked on every change here
            // and in Disconnect.
            lock (BluetoothAdapter.SimulatedDevices) BluetoothAdapter.SimulatedDevices.Add(device.Device);
            var found = new BleDevice(device.Device, -50, device.ScanRecord, BleDeviceType.FitPro, "");
            var connection = create != null ? create(found) : new BleConnectionWearable(found, null, new NopeLogger());
            connection.Connect();
            // Waits up to 15 seconds for the connection to report it is ready.
            BleRig.Until(() => connection.IsDeviceReadyToCommunicate, 15);
            // Set after connecting, so the harness reports to this instance from then on.
            BleTests.testListener = this;
            return connection;
        }

        static void Disconnect(FitProPeripheral device, BleConnectionWearable connection)
        {
            connection.Disconnect();
            lock (BluetoothAdapter.SimulatedDevices) BluetoothAdapter.SimulatedDevices.Remove(device.Device);
        }

        /// <summary>Runs a named test of the harness and returns the data of its response.</summary>
        WearableBaseData Run(string name, BleConnectionWearable connection)
        {
            // Single throws unless exactly one harness test has this name.
            BleTests.tests.Single(t => t.name == name).testMethod(connection);
            Tuple<string, WearableBaseData> response;
            Assert.True(responses.TryTake(out response, TimeSpan.FromSeconds(15)), name + " gave no response");
            // The result is null when the harness answered through a HandleResponse overload
            // without a data object, so the callers' casts need the five-argument overload.
            return response.Item2;
        }

        /// <summary>
        /// All three overloads add to the same queue, so the tests see responses in the order the
        /// harness sent them, whichever overload it called.
        /// </summary>
        public void HandleResponse(string output) { responses.Add(Tuple.Create(output, (WearableBaseData)null)); }
        public void HandleResponse(string output, double delay, int numPacketsSent, int numPacketsReturned) { responses.Add(Tuple.Create(output, (WearableBaseData)null)); }
        public void HandleResponse(string output, double delay, int numPacketsSent, int numPacketsReturned, WearableBaseData dataObj) { responses.Add(Tuple.Create(output, dataObj)); }
        public void OnAccelerometerStream(byte[] bytes) { }
        public void OnProgessUpdate(int packet, int runningTotal) { }
    }
}
