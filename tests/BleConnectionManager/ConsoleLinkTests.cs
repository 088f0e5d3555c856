/*
 * Xunit tests that run the BLE connection code against a simulated console. Each of the first six
 * tests opens its own BleRig, so the console's address, callback events and saved cache file
 * belong to that test alone and are removed on Dispose. Those tests scan or connect through the
 * rig, then use BleRig.Until to poll until the app side or the simulated device matches, because
 * replies arrive on other threads. The last two build a BleConnectionMockConsole directly, with no
 * rig or simulated radio device.
 */
using System.Linq;
using DranoVo;
using Equipment;
using Xunit;

namespace BleConnectionManager.Tests
{
    public class ConsoleLinkTests
    {
        [Fact]
        public void ScannerFindsTheConsoleWithItsPairKeyAndType()
        {
            using (var rig = new BleRig())
            {
                var device = rig.Scan();

                Assert.NotNull(device);
                // 0301 is the hardware type that the device catalog in FirmwareTests names
                // Treadmill T10.
                Assert.Equal("1234", device.pairKey);
                Assert.Equal(BleDeviceType.FitPro, device.DeviceType);
                Assert.Equal("0301", device.HardwareTypeString);
                Assert.False(device.IsWearable());
            }
        }

        [Fact]
        public void ConnectionBecomesReady()
        {
            using (var rig = new BleRig())
            {
                var connection = rig.Connect();

                Assert.True(connection.IsConnected);
                // Events keeps the callbacks in the order they fired, so exact equality also
                // proves that no failed or disconnected callback came before or between them.
                Assert.Equal(new[] { "connected", "ready" }, rig.Events.ToArray());
                connection.Disconnect();
            }
        }

        [Fact]
        public void ConsoleInfoComesFromTheDevice()
        {
            using (var rig = new BleRig())
            {
                var connection = rig.Connect();
                IConsole console = null;
                // The console arrives through a callback and its info is filled in later, so the
                // test polls until both are present.
                connection.GetConsole(c => console = c);
                BleRig.Until(() => console != null && console.GetConsoleInfo() != null, 30);

                var info = console.GetConsoleInfo();
                Assert.IsType<CydaTor>(console);
                Assert.Equal(ConsoleType.Treadmill, info.MachineType);
                // Both version fields must equal the simulated console's master library version.
                Assert.Equal(rig.Device.Console.MasterLibraryVersion, info.SoftwareVersion);
                Assert.Equal(rig.Device.Console.MasterLibraryVersion, info.MasterLibraryVersion);
                Assert.Equal(20.0, info.MaxKph);
                Assert.Equal(0.8, info.MinKph);
                Assert.Equal(-3.0, info.MinIncline);
                Assert.Equal(24.0, info.MaxResistanceLevel);
                Assert.Equal(300, info.PauseTimeoutSeconds);
                Assert.True(info.CanSetKph && info.CanSetIncline && info.CanSetResistance);
                console.CleanUp();
                connection.Disconnect();
            }
        }

        [Fact]
        public void SetValuesChangeTheDeviceAndReadBack()
        {
            using (var rig = new BleRig())
            {
                var connection = rig.Connect();
                IConsole console = null;
                connection.GetConsole(c => console = c);
                BleRig.Until(() => console != null && console.GetConsoleInfo() != null, 30);

                // The first wait checks that the writes reached the simulated console. The second
                // checks that GetLastInfo reports the same values read back on the app side.
                console.StartWorkout(8.5, 2.0);
                console.SetResistance(0.25);

                BleRig.Until(() => rig.Device.Console.Mode == 2 && rig.Device.Console.Speed == 8.5 && rig.Device.Console.Incline == 2.0 && rig.Device.Console.ResistanceLevel == 0.25, 10);
                BleRig.Until(() =>
                {
                    var last = console.GetLastInfo();
                    return last != null && last.Kph == 8.5 && last.Grade == 2.0 && last.Resistance == 0.25 && last.CurrentState == ConsoleState.Running;
                }, 10);
                console.CleanUp();
                connection.Disconnect();
            }
        }

        [Fact]
        public void EmptyReplyIsReportedAsABrokenLink()
        {
            using (var rig = new BleRig())
            {
                var connection = rig.Connect();
                // From here on, the simulated console answers every request with an empty reply.
                // GetConsole, called without a callback, then starts the requests that get those
                // replies.
                rig.Device.AnswerEmpty = true;
                connection.GetConsole();

                // The expected text is built the same way as in the rig's OnConnectionFailed:
                // "failed ", the error code, a space, then the message.
                BleRig.Until(() => rig.Events.Contains("failed UNKNOWN " + BleConnectionWearable.BrokenErrorMessage), 15);
                connection.Disconnect();
            }
        }

        [Fact]
        public void DroppedLinkIsReportedAsDisconnected()
        {
            using (var rig = new BleRig())
            {
                var connection = rig.Connect();
                // The link is dropped from the device side, so the connection has to notice the
                // loss on its own.
                rig.Device.DropLink();

                BleRig.Until(() => !connection.IsConnected, 10);
                // Only the last event is checked, because connected and ready were added before
                // it.
                Assert.Equal("disconnected", rig.Events.Last());
            }
        }

        [Fact]
        public void MockNamedConsoleRunsThroughMockConsole()
        {
            // The callback is null here, so no connection events are recorded in this test.
            var connection = new BleConnectionMockConsole(new BleDeviceMockConsole(BleDeviceType.Mock_ConsoleMachine), null, new NopeLogger());
            connection.Connect();
            IConsole console = null;
            connection.GetConsole(c => console = c);
            BleRig.Until(() => console != null, 10);

            Assert.IsType<MockConsole>(console);
            // At 36 kph, which is 10 m/s, the mock console should pass 10 m after about one
            // second, well inside the 5 s limit.
            console.StartWorkout(36.0, 0);
            BleRig.Until(() => console.GetLastInfo().DistanceMeters >= 10, 5);
            Assert.Equal(ConsoleState.WORKOUT, console.GetLastInfo().CurrentState);
            console.CleanUp();
        }

        [Fact]
        public void MockConsoleWarmUpCountsDownFromItsTimeout()
        {
            var connection = new BleConnectionMockConsole(new BleDeviceMockConsole(BleDeviceType.Mock_ConsoleMachine), null, new NopeLogger());
            connection.Connect();
            IConsole console = null;
            connection.GetConsole(c => console = c);
            BleRig.Until(() => console != null, 10);

            console.StartWarmUp(3.0, 0);
            System.Threading.Thread.Sleep(2500);

            Assert.Equal(ConsoleState.WARMUP, console.GetLastInfo().CurrentState);
            // TimeSeconds counts down, so 2.5 s after the start it must lie between 170 and 179.
            // An elapsed count near 2 would fail this check.
            Assert.InRange(console.GetLastInfo().TimeSeconds, 170, 179);
            console.CleanUp();
        }
    }
}
