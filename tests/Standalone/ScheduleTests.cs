/*
 * Runs a paid account through the schedule screen, the console pairing dialog and a quick start,
 * and checks that a bike console gets a different workout of the day. SignInPaid, Screens and
 * Shows come from FirstConnectionTests through the static using. SignInPaid builds the session's
 * commands from the server and the commands each test adds. Screens splits the output into one
 * dump per "screen" command, so the length checks count those commands. Each test stops its own
 * server in finally.
 */
using System.Collections.Generic;
using ReplacementServer;
using Xunit;
using static Tests.Standalone.FirstConnectionTests;

namespace Tests.Standalone
{
    public class ScheduleTests
    {
        [Fact]
        public void The_schedule_shows_the_queue_and_workout_of_the_day_pairs_a_scanned_console_and_quick_starts()
        {
            var server = new Server(0).Start();
            try
            {
                // Closes the tutorial and accepts the bluetooth prompt, then dumps the screen.
                // Next it dismisses, opens the bluetooth icon and dumps the pair dialog. Last it
                // picks the first scanned console, confirms, quick starts and dumps the screen.
                string output = DeviceSession.Run(server, SignInPaid(server,
                    "tap close", "tap ble_yes", "wait 3", "screen",
                    "tap doneButton", "tap bluetooth_icon", "wait 2", "screen",
                    "item pair_dialog_recycler_view 0", "tap pair_dialog_ok_btn", "wait 5",
                    "tap quick_start_btn", "wait 8", "screen"));
                var screens = Screens(output);

                // There are three "screen" commands above, so there are three dumps.
                Assert.Equal(3, screens.Length);
                // The queue holds the account's events of every calendar, challenges too.
                Assert.StartsWith("activity Standalone.ScheduleActivity", screens[0]);
                Assert.Contains("title IfitAutoTextView \"Canal loop\"", screens[0]);
                // A workout with a time target shows its time.
                Assert.Matches("title IfitAutoTextView \"Treadmill intervals\"\\s+queue_stat_view_1 QueueStatView\\s+- TextView \"20:00\"", screens[0]);
                Assert.Contains("title IfitAutoTextView \"Butte climb\"", screens[0]);
                // Once the tutorial is dismissed the workout of the day shows the run's stats.
                Assert.True(Shows(screens[1], "work_of_the_day_container LinearLayout"), screens[1]);
                // The same pattern ties the distance and its unit to the workout-of-the-day title.
                Assert.Matches("tvTitle IfitTextView \"Canal loop\"\\s+statView1 QueueStatView\\s+- TextView \"0.90\"\\s+- TextView \"mi\"", screens[1]);
                // The pair dialog lists the scanned console, not yet chosen.
                Assert.Contains("pair_device_name IfitTextView \"Fitline Treadmill\"", screens[1]);
                Assert.Contains("pair_device_selected ImageView invisible", screens[1]);
                // OK connects the chosen console; quick start runs it past the firmware gate into a workout.
                Assert.Contains("OnDeviceReadyToCommunicate - C0:FF:EE:00:00:01", output);
                Assert.Contains("[Machine] Changing from READY to AutoStartWarmUp", output);
                Assert.StartsWith("activity Standalone.StandaloneConsoleActivity", screens[2]);
            }
            finally
            {
                server.Stop();
            }
        }
    
        [Fact]
        public void A_bike_gets_the_cycling_workout_of_the_day()
        {
            var server = new Server(0).Start();
            try
            {
                // The settings dictionary makes the simulated console present itself as a bike.
                // The rest is the paid sign-in followed by a connect on the first-connection
                // screen.
                string output = DeviceSession.Run(server, new Dictionary<string, string> { { "DEVICE_CONSOLE", "I_EB Bike" }, { "DEVICE_CONSOLE_TYPE", "7" } },
                    SignInPaid(server, "tap firstible_connect", "wait 8", "tap close", "tap doneButton", "screen"));
                var screens = Screens(output);

                Assert.Single(screens);
                Assert.True(Shows(screens[0], "work_of_the_day_container LinearLayout"), screens[0]);
                // The bike's workout of the day differs from the title the treadmill gets in the
                // first test.
                Assert.Contains("tvTitle IfitTextView \"Butte climb\"", screens[0]);
            }
            finally
            {
                server.Stop();
            }
        }
    }
}
