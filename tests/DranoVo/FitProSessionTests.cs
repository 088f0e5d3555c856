/*
 * Drives FitProSys sessions against an in-memory simulated console, with ConsoleComm handing each
 * request frame to it and optionally altering the reply. A test either only peeks the system or
 * calls StartSession, which peeks, sets up the device, starts polling the listed fields and marks
 * the session as polling. Field values land in the system's current data from background reads, so
 * assertions on them go through WaitFor. Dispose stops only a session that is still marked as
 * polling.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Threading;
using SimulatedConsole;
using Xunit;

namespace DranoVo.Tests
{
    public class FitProSessionTests : IDisposable
    {
        private readonly FitProConsole console = new FitProConsole();
        private readonly ConsoleComm comm;
        private FitProSys sys;
        /// <summary>
        /// Set only after a full StartSession; a test that disposes sys itself clears it so the
        /// fixture does not dispose it again, and peek-only tests never set it.
        /// </summary>
        private bool polling;

        public FitProSessionTests()
        {
            comm = new ConsoleComm(console);
        }

        public void Dispose()
        {
            if (polling)
            {
                sys.Dispose();
            }
        }

        /// <summary>
        /// Order matters here: device setup works on the peeked system, and polling needs the
        /// commands and supported fields that setup fills.
        /// </summary>
        private void StartSession(BitFieldId[] periodic, BitFieldId[] startup)
        {
            sys = FitProSetupHandler.FitProSysQuickPeek(comm);
            FitProSetupHandler.SetupSystemDevice(sys);
            sys.FinishFitProSysSetup(periodic, startup, false, false);
            polling = true;
        }

        private object Value(BitFieldId id)
        {
            object value;
            sys.GetCurrentSystemData().TryGetValue(id, out value);
            return value;
        }

        private long Number(BitFieldId id)
        {
            object value = Value(id);
            // Absent fields read as -1, so a wait such as RUNNING_TIME == 60 keeps polling until
            // the first reply lands.
            return value == null ? -1 : Convert.ToInt64(value);
        }

        /// <summary>
        /// Returns false after 5 s instead of throwing, so the caller's assert can print the last
        /// value seen.
        /// </summary>
        private static bool WaitFor(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > 5000) return false;
                Thread.Sleep(20);
            }
            return true;
        }

        [Fact]
        public void SessionSetsUpFromSystemInfoCommandsAndFields()
        {
            // The peek alone fills system and version information; commands and supported fields
            // are checked only after SetupSystemDevice.
            sys = FitProSetupHandler.FitProSysQuickPeek(comm);
            Assert.NotNull(sys.SystemInformation);
            Assert.Equal(50, sys.Info.SoftwareVersion);
            Assert.Equal(80, sys.VersionInformation.MasterLibraryVersion);
            Assert.False(sys.IsLocked);

            FitProSetupHandler.SetupSystemDevice(sys);
            Assert.Equal(DeviceId.TREADMILL, sys.Info.Id);
            Assert.True(sys.GetCommandSet().ContainsKey(CommandId.GET_VERSION_INFO));
            Assert.True(sys.GetCommandSet().ContainsKey(CommandId.WRITE_READ_DATA));
            Assert.Contains(BitFieldId.KPH, sys.Info.SupportedBitFields);
            Assert.Contains(BitFieldId.GEARS, sys.Info.SupportedBitFields);
            Assert.DoesNotContain(BitFieldId.WATTS, sys.Info.SupportedBitFields);
            Assert.Throws<InvalidBitfieldException>(() => sys.ReadBitfield(BitFieldId.WATTS));
        }

        [Fact]
        public void PeriodicReadReturnsTheConsolesValues()
        {
            // The console runs for 60 s before the session starts: at 6.0 km/h that is 6 / 60 =
            // 0.1 km, the 100 m expected for DISTANCE, and the next 60 s make it 200.
            console.Speed = 6.0;
            console.Mode = FitProConsole.ModeRunning;
            console.Advance(60);
            StartSession(new[] { BitFieldId.KPH, BitFieldId.RUNNING_TIME, BitFieldId.DISTANCE, BitFieldId.WORKOUT_MODE }, new BitFieldId[0]);

            Assert.True(WaitFor(() => Number(BitFieldId.RUNNING_TIME) == 60), "running time " + Value(BitFieldId.RUNNING_TIME));
            Assert.Equal(6.0, Value(BitFieldId.KPH));
            Assert.Equal(100, Number(BitFieldId.DISTANCE));
            Assert.Same(ModeId.RUNNING, Value(BitFieldId.WORKOUT_MODE));

            console.Advance(60); // the next polls bring the new values
            Assert.True(WaitFor(() => Number(BitFieldId.DISTANCE) == 200), "distance " + Value(BitFieldId.DISTANCE));
        }

        [Fact]
        public void WrittenSpeedAndInclineAreReadBack()
        {
            StartSession(new[] { BitFieldId.KPH, BitFieldId.GRADE }, new BitFieldId[0]);

            // The wait passes once periodic reads return the written values; the console's own
            // fields then confirm the writes reached it.
            sys.WriteBitfield(BitFieldId.KPH, 8.5);
            sys.WriteBitfield(BitFieldId.GRADE, -1.5);

            Assert.True(WaitFor(() => Equals(Value(BitFieldId.KPH), 8.5) && Equals(Value(BitFieldId.GRADE), -1.5)),
                "kph " + Value(BitFieldId.KPH) + " grade " + Value(BitFieldId.GRADE));
            Assert.Equal(8.5, console.Speed);
            Assert.Equal(-1.5, console.Incline);
        }

        [Fact]
        public void IntervalIsSentTheSameEachTimeAndLeftAsItWas()
        {
            foreach (var id in new[] { BitFieldId.INTERVAL_KPH, BitFieldId.INTERVAL_GRADE, BitFieldId.INTERVAL_RESISTANCE })
            {
                var interval = new Interval { Recovery = 3.5, Work = 4.5 };

                byte[] first = id.GetRawFromData(interval).ToArray();
                byte[] second = id.GetRawFromData(interval).ToArray();

                // Each value goes out as hundredths in two little-endian bytes, Recovery first:
                // 3.5 gives 350 = 0x015E, sent 5E 01, and 4.5 gives 450 = 0x01C2, sent C2 01.
                // Encoding twice and rereading the interval shows the conversion leaves the object
                // unscaled.
                Assert.Equal(new byte[] { 0x5E, 0x01, 0xC2, 0x01 }, first); // 350 and 450 hundredths
                Assert.Equal(first, second);
                Assert.Equal(3.5, interval.Recovery);
                Assert.Equal(4.5, interval.Work);
            }
        }

        [Theory]
        [InlineData("checksum")]
        [InlineData("length")]
        public void ReplyWithBadChecksumOrLengthIsRefused(string fault)
        {
            // XOR on the last byte breaks the checksum; setting the second byte one past
            // MaxFrameLength breaks the length. Either way the peek must refuse the reply, leaving
            // both information objects null without throwing.
            comm.AlterReply = reply =>
            {
                if (fault == "checksum") reply[reply.Length - 1] ^= 0x5A;
                else reply[1] = FitProConsole.MaxFrameLength + 1;
                return reply;
            };

            sys = FitProSetupHandler.FitProSysQuickPeek(comm);

            Assert.Null(sys.SystemInformation);
            Assert.Null(sys.VersionInformation);
        }

        [Fact]
        public void CacheRoundTripBringsBackGearsAsGear()
        {
            StartSession(new[] { BitFieldId.KPH }, new[] { BitFieldId.GEARS, BitFieldId.MAX_KPH, BitFieldId.MIN_GRADE });
            Assert.True(WaitFor(() => Value(BitFieldId.GEARS) != null && Value(BitFieldId.MIN_GRADE) != null && Value(BitFieldId.KPH) != null));

            // After the JSON round trip GEARS must be a Gear again, and KPH, though supported and
            // polled, is not among the cached fields.
            FitProSys cached = FitProSys.CachedFitPro(sys.GetFitProJsonStr());

            Dictionary<BitFieldId, object> data = cached.GetCurrentSystemData();
            Gear gear = Assert.IsType<Gear>(data[BitFieldId.GEARS]);
            Assert.Equal(50, gear.FrontNumberOfTeeth);
            Assert.Equal(Gear.RearGearOption.Five, gear.RearOption);
            Assert.Equal(20.0, data[BitFieldId.MAX_KPH]);
            Assert.Equal(-3.0, data[BitFieldId.MIN_GRADE]);
            Assert.False(data.ContainsKey(BitFieldId.KPH)); // only whitelisted fields are cached
            Assert.True(cached.IsFromCache);
            Assert.Equal(DeviceId.TREADMILL, cached.Info.Id);
            Assert.Contains(BitFieldId.KPH, cached.Info.SupportedBitFields);
        }

        [Fact]
        public void LinkStatsCountEachSentAndReceivedByteOnce()
        {
            StartSession(new[] { BitFieldId.KPH, BitFieldId.DISTANCE }, new BitFieldId[0]);
            // The stats object is kept past Dispose; the wait lets a command still in flight
            // finish updating the counters before the total must equal sent plus received.
            CommIntegrityChecker stats = sys.GetCommunicationInfo();
            Assert.True(WaitFor(() => stats.SuccessfulCommands > 2));
            sys.Dispose();
            polling = false;

            Assert.True(WaitFor(() => stats.TotalNumberOfBytesSentAndReceived == stats.NumberOfBytesSent + stats.NumberOfBytesReceived),
                "sent " + stats.NumberOfBytesSent + " received " + stats.NumberOfBytesReceived + " total " + stats.TotalNumberOfBytesSentAndReceived);
        }

        [Fact]
        public void CachedSystemWithoutAHandlerDisposes()
        {
            sys = FitProSetupHandler.FitProSysQuickPeek(comm);
            FitProSetupHandler.SetupSystemDevice(sys);
            FitProSys cached = FitProSys.CachedFitPro(sys.GetFitProJsonStr());

            // A system built from JSON alone; the test passes if Dispose returns without throwing.
            cached.Dispose();
        }

        [Fact]
        public void TcpDebugChannelHandsTheClientTheSystemJson()
        {
            // Port 0 makes the OS pick a free port, which is noted and released again for the
            // debug listener.
            var probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            sys = FitProSetupHandler.FitProSysQuickPeek(comm);
            // The listener's port comes from FITPRO_DEBUG_PORT, which is cleared in the finally so
            // other tests run without it.
            Environment.SetEnvironmentVariable("FITPRO_DEBUG_PORT", port.ToString());
            try
            {
                sys.SetupTcpListener();
            }
            finally
            {
                Environment.SetEnvironmentVariable("FITPRO_DEBUG_PORT", null);
            }

            var client = new DranoVo.Tcp.TcpClient(2000);
            try
            {
                Assert.True(client.ConnectAsync("127.0.0.1", port).Wait(5000));
                Assert.True(client.SendRequestForFitProSysFromListener().Wait(5000));
                var received = client.ReceivedMessageFromListener();
                Assert.True(received.Wait(5000));
                Assert.Equal(sys.GetFitProJsonStr(), received.Result);
                Assert.Contains("\"SystemInformation\"", received.Result);
            }
            finally
            {
                client.Dispose();
            }
        }
    }
}
