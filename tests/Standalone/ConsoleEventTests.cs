using System.Collections.Generic;
using System.Linq;
using ReplacementServer;
using Xunit;
using static Tests.Standalone.FirstConnectionTests;

namespace Tests.Standalone
{
    /// <summary>What happens at the console, not on the phone, during a workout.</summary>
    public class ConsoleEventTests
    {
        static readonly string[] QuickStart = { "tap firstible_connect", "wait 8", "tap quick_start_btn", "wait 8", "tap skipButton", "wait 5" };

        [Fact]
        public void A_console_out_of_range_mid_workout_opens_the_reconnect_screen_and_the_workout_goes_on_when_it_is_back()
        {
            var server = new Server(0).Start();
            try
            {
                // The fourth five-second check without news from the console opens the reconnect screen.
                string output = DeviceSession.Run(server, 120, SignInPaid(server, QuickStart.Concat(new[] {
                    "console away", "wait 28", "screen", "console back", "wait 8", "screen" }).ToArray()));
                var screens = Screens(output);

                Assert.Contains("[FrickBle] We haven't received an update for 20 seconds! Trying to reconnect", output);
                Assert.Contains("[FrickBle] We are opening the ConnectionProgressActivity while trying to reconnect", output);
                // The reconnect screen stays while the app tries to reach the console again.
                Assert.StartsWith("activity Standalone.ConnectionProgressActivity", screens[0]);
                Assert.Contains("\"Restoring your workout…\"", screens[0]);
                // Back in range, the link is made again, the reconnect screen closes and the workout's clock goes on
                // from the console's.
                Assert.StartsWith("activity Standalone.StandaloneConsoleActivity", screens[1]);
                Assert.Contains("tryingToReconnectLayout RelativeLayout gone", screens[1]);
                Assert.Matches("timeStatInfoBox StatInfoBox\\s+android:icon StatImageView\\s+android:text1 IfitTextView \"0:[3-5][0-9]\"", screens[1]);
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void The_consoles_own_start_key_starts_a_workout_that_the_app_follows_on_its_console_screen()
        {
            var server = new Server(0).Start();
            try
            {
                string output = DeviceSession.Run(server, SignInPaid(server, "tap firstible_connect", "wait 8", "screen", "console start", "wait 10", "screen"));
                var screens = Screens(output);

                Assert.StartsWith("activity Standalone.ScheduleActivity", screens[0]);
                // A running console with no workout of the app's: the app starts a manual one from the machine.
                Assert.Contains("[FrickBle] Trying to \"StartFromMachine\" in ConnectionProgressActivity", output);
                Assert.StartsWith("activity Standalone.StandaloneConsoleActivity", screens[1]);
                Assert.Contains("mode=2 ", screens[1]);
                Assert.Matches("timeStatInfoBox StatInfoBox\\s+android:icon StatImageView\\s+android:text1 IfitTextView \"0:(0[5-9]|1[0-9])\"", screens[1]);
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void A_workout_the_app_ended_while_the_console_was_away_is_restored_when_the_console_comes_back_still_running_it()
        {
            var server = new Server(0).Start();
            try
            {
                // Treadmill intervals: a 20-minute target, which the app sets on the console.
                string output = DeviceSession.Run(server, 150, SignInPaid(server, "tap firstible_connect", "wait 8", "tap dialog_no_btn", "tap doneButton",
                    "item workout_list 1", "wait 2", "tap start_workout_button", "wait 10", "tap skipButton", "wait 5",
                    "console away", "wait 44", "console back", "wait 12", "screen"));
                var screens = Screens(output);

                Assert.Contains("toast \"The connection to your console was lost and the workout has ended.\"", output);
                // Back in range the console still runs with the saved workout's target, and the app has no workout of its own.
                Assert.Contains("[FrickBle] Trying to \"Restore\" in ConnectionProgressActivity", output);
                Assert.StartsWith("activity Standalone.StandaloneConsoleActivity", screens[0]);
                Assert.Contains("tickerLabelTextView IfitTextView \"20:00 m:s\"", screens[0]);
                // The goal page's progress bar follows the console without faults.
                Assert.DoesNotContain("Uncaught exception", output);
                Assert.Matches("android:title IfitTextView \"time\"\\s+android:icon ImageView\\s+android:text1 IfitTextView \"1:[0-2][0-9]\"", screens[0]);
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void The_safety_key_pulled_mid_workout_stops_the_belt_under_its_dialog_and_put_back_leaves_the_workout_paused()
        {
            var server = new Server(0).Start();
            try
            {
                // Without resistance control the header's right value is the speed.
                string output = DeviceSession.Run(server, 90, new Dictionary<string, string> { { "DEVICE_CONSOLE_WITHHELD", "2" } }, SignInPaid(server, QuickStart.Concat(new[] {
                    "console key out", "wait 3", "screen", "console key in", "wait 3", "screen" }).ToArray()));
                var screens = Screens(output);

                Assert.Contains("[Machine] Changing from StandardWorkout to Safety", output);
                Assert.Contains("console speed=0.0 incline=0.0 resistance=0 mode=8 ", screens[0]);
                Assert.Contains("speedValueTextView IfitTextView \"0.0 \"", screens[0]);
                Assert.Contains("\"Put the safety key in to start the workout\"", screens[0]);
                // Put back, the console holds the workout paused: the app swaps the safety-key dialog for its end-workout dialog.
                Assert.Contains("mode=3 ", screens[1]);
                Assert.DoesNotContain("Put the safety key in", screens[1]);
                Assert.Contains("resumeWorkoutButton IfitTextView \"Resume\"", screens[1]);
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void A_heart_rate_strap_near_the_phone_shows_its_rate_on_the_console_and_the_summary()
        {
            var server = new Server(0).Start();
            try
            {
                string output = DeviceSession.Run(server, 90, new Dictionary<string, string> { { "DEVICE_HEART_RATE", "120" } }, SignInPaid(server, QuickStart.Concat(new[] {
                    "screen", "tap toolbar_quit_workout_button", "wait 2", "tap quitWorkoutButton", "wait 6", "screen" }).ToArray()));
                var screens = Screens(output);

                // The strap's beats go to the console, whose pulse and average come back to the workout.
                Assert.Contains("[Bluetooth] ACTION_DATA_AVAILABLE HeartRate bpm = 120", output);
                Assert.StartsWith("activity Standalone.StandaloneConsoleActivity", screens[0]);
                Assert.Matches("heartrateStatInfoBox StatInfoBox\\s+android:icon StatImageView\\s+android:text1 IfitTextView \"120\"", screens[0]);
                Assert.StartsWith("activity DrateNex.WorkoutSummaryActivityLoggedIn", screens[1]);
                Assert.Matches("heartrateStatInfoBox StatInfoBox\\s+android:icon StatImageView\\s+android:text1 IfitTextView \"120\"", screens[1]);
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void Ten_taps_on_the_incline_value_add_the_debug_page_with_the_heart_rate_straps_address_and_last_reading()
        {
            var server = new Server(0).Start();
            try
            {
                string output = DeviceSession.Run(server, 90, new Dictionary<string, string> { { "DEVICE_HEART_RATE", "120" } }, SignInPaid(server, QuickStart
                    .Concat(Enumerable.Repeat("tap inclineValueTextView", 10)).Concat(new[] { "wait 2", "screen" }).ToArray()));
                var screens = Screens(output);

                // Ten taps within ten seconds of the first turn the debug info on, and the console's pager gains its page.
                Assert.Contains("toast \"Debug info now enabled\"", output);
                Assert.StartsWith("activity Standalone.StandaloneConsoleActivity", screens[0]);
                Assert.Contains("txtHeartRateAddress TextView \"Heart rate mac address: C0:FF:EE:00:00:02\"", screens[0]);
                Assert.Matches("txtHeartRateUpdate TextView \"Heart rate update: [0-9]{2}:[0-9]{2}:[0-9]{2} bpm=120\"", screens[0]);
            }
            finally
            {
                server.Stop();
            }
        }
    }
}
