using System.Collections.Generic;
using System.Linq;
using System.Net;
using ReplacementServer;
using Xunit;

namespace Tests.Standalone
{
    public class WorkoutConsoleTests
    {
        [Fact]
        public void A_quick_start_runs_on_the_console_with_its_sliders_and_its_log_reaches_the_server()
        {
            var server = new Server(0).Start();
            try
            {
                using (var web = new WebClient())
                    web.UploadString(server.BaseUrl + "_test/premium/walker?value=true", "");

                string output = DeviceSession.Run(server, 150,
                    "type etUsername walker", "type etPassword walk-2-work", "wait 2", "tap btnLogin", "wait 5",
                    "tap firstible_connect", "wait 8",
                    "tap quick_start_btn", "wait 8",
                    "tap skipButton", "wait 3",
                    // Right slider (resistance on this console) up twice, left slider (incline) up three times.
                    "tap ControlMovableSliderView_UpButton 0", "tap ControlMovableSliderView_UpButton 0",
                    "tap ControlMovableSliderView_UpButton 1", "tap ControlMovableSliderView_UpButton 1", "tap ControlMovableSliderView_UpButton 1",
                    "wait 30", "screen",
                    "tap toolbar_quit_workout_button", "wait 2", "screen",
                    "tap quitWorkoutButton", "wait 6", "screen");

                string[] screens = output.Split(new[] { "\nactivity " }, System.StringSplitOptions.None);
                string running = screens.First(s => s.StartsWith("Standalone.StandaloneConsoleActivity"));
                // The console holds what the sliders set, and its readings come back to the screen's header.
                Assert.Contains("console speed=1.62 incline=1.5 resistance=0.1208", running);
                Assert.Contains("mode=2", running);
                Assert.Contains("inclineValueTextView IfitTextView \"1.5 \"", running);
                Assert.Contains("speedValueTextView IfitTextView \"3 \"", running);
                // Quit pauses the console and asks; finishing stops it and opens the summary.
                Assert.Contains("quitWorkoutButton IfitTextView", output);
                Assert.Contains("mode=3", output);
                Assert.Contains("activity DrateNex.WorkoutSummaryActivityLoggedIn", output);
                string summary = output.Substring(output.LastIndexOf("activity DrateNex.WorkoutSummaryActivityLoggedIn"));
                Assert.Contains("mode=1 ", summary);
                // The summary shows the workout's own time (over the half minute run).
                Assert.Matches("android:text1 IfitTextView \"0:[3-5][0-9]\"", summary);
                // Its average incline: the console's running average, a few seconds at 0 and the rest at 1.5.
                Assert.Matches("android:text1 IfitTextView \"1\\.[1-4][0-9]\"\\s+android:text2 IfitTextView \"Average incline\"", summary);
                Assert.DoesNotContain("Uncaught exception", output);
                // The activity log of the workout reached the server.
                var log = Assert.Single(server.Store.ActivityLogs);
                Assert.True((double)log["duration"] >= 30, log.ToString());
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void The_warm_up_page_counts_the_consoles_warm_up_down_and_the_workout_starts_by_itself()
        {
            var server = new Server(0).Start();
            try
            {
                // The console's own setting holds a 20 second warm-up.
                string output = DeviceSession.Run(server, 90, new Dictionary<string, string> { { "DEVICE_CONSOLE_WARMUP", "20" } }, FirstConnectionTests.SignInPaid(server,
                    "tap firstible_connect", "wait 8", "tap quick_start_btn", "wait 1", "screen", "wait 20", "screen"));

                string[] screens = FirstConnectionTests.Screens(output);
                Assert.Contains("labelTextView IfitTextView \"Workout begins in\"", screens[0]);
                Assert.Matches("timeRemainingTextView IfitTextView \"00:(0[1-9]|1[0-9])\"", screens[0]);
                Assert.Contains("mode=10 ", screens[0]);
                // At 0 the console starts the workout, and the page follows it.
                Assert.Contains("[Machine] Changing from AutoStartWarmUp to StandardWorkout", output);
                Assert.DoesNotContain("Workout begins in", screens[1]);
                Assert.Contains("mode=2 ", screens[1]);
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void On_a_treadmill_without_resistance_the_right_slider_sets_the_speed()
        {
            var server = new Server(0).Start();
            try
            {
                using (var web = new WebClient())
                    web.UploadString(server.BaseUrl + "_test/premium/walker?value=true", "");

                string output = DeviceSession.Run(server, new Dictionary<string, string> { { "DEVICE_CONSOLE_WITHHELD", "2" } },
                    "type etUsername walker", "type etPassword walk-2-work", "wait 2", "tap btnLogin", "wait 5",
                    "tap firstible_connect", "wait 8",
                    "tap quick_start_btn", "wait 8", "tap skipButton", "wait 3",
                    "tap ControlMovableSliderView_UpButton 0", "tap ControlMovableSliderView_UpButton 0",
                    "tap ControlMovableSliderView_UpButton 0", "tap ControlMovableSliderView_UpButton 0", "wait 3", "screen");

                // Four half-mile steps up from the console's 1 mph: 3 mph, which the console holds as 4.82 kph.
                Assert.Contains("ControlMovableSliderView_CurrentValueLabel IfitTextView \"Speed (MPH)\"", output);
                Assert.Contains("console speed=4.82 ", output);
                Assert.Contains("speedValueTextView IfitTextView \"3.0 \"", output);
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void A_restart_with_no_kept_workout_closes_the_console_screen()
        {
            var server = new Server(0).Start();
            try
            {
                string output = DeviceSession.Run(server, "wait 2",
                    "start StandaloneConsoleActivity ConsoleActivity:ExtraRestoreIfGone=true", "screen");

                // Nothing to restore: the app stays on the screen it was on.
                string screen = Assert.Single(FirstConnectionTests.Screens(output));
                Assert.False(screen.StartsWith("activity Standalone.StandaloneConsoleActivity"), screen);
                Assert.DoesNotContain("Uncaught exception", output);
            }
            finally
            {
                server.Stop();
            }
        }
    }
}
