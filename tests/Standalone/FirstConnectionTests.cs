/*
 * Signs a paid account in on the device program and checks the first-connection flow: scanning,
 * skipping, connecting, the success view, a classic-named console, and the case with no console
 * near. Each test starts its own replacement server, builds its command list with SignInPaid and
 * runs it through DeviceSession. It then splits the printed output into screens with Screens and
 * checks views with Shows. The server is stopped in a finally block, so a failed assertion still
 * frees it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using ReplacementServer;
using Xunit;

namespace Tests.Standalone
{
    public class FirstConnectionTests
    {
        /// <summary>A paid account signs in and lands on the first connection screen.</summary>
        internal static string[] SignInPaid(Server server, params string[] then)
        {
            using (var web = new WebClient())
                web.UploadString(server.BaseUrl + "_test/premium/walker?value=true", "");
            return new[] { "type etUsername walker", "type etPassword walk-2-work", "wait 2", "tap btnLogin", "wait 5" }.Concat(then).ToArray();
        }

        /// <summary>The screens the device printed, in order (each from its "activity" line).</summary>
        internal static string[] Screens(string output)
        {
            // The lookahead splits just before each line starting with activity and keeps that
            // word; text printed before the first screen is dropped by the filter. For example,
            // log, activity A, x, activity B gives two pieces: one starting activity A and holding
            // x, and one starting activity B.
            return Regex.Split(output, @"(?m)^(?=activity )").Where(s => s.StartsWith("activity ")).ToArray();
        }

        /// <summary>True when the screen has a line for the view, shown (no gone/invisible after it).</summary>
        internal static bool Shows(string screen, string view)
        {
            // The line must hold only the view, with optional leading spaces and an optional
            // carriage return, so a line ending in gone fails the match.
            return Regex.IsMatch(screen, @"(?m)^\s*" + Regex.Escape(view) + @"\r?$");
        }

        [Fact]
        public void Scanning_lists_the_console_skip_asks_first_and_connecting_stores_it_and_shows_success()
        {
            var server = new Server(0).Start();
            try
            {
                // A slower radio link keeps the connecting view up long enough to be seen.
                string output = DeviceSession.Run(server, new Dictionary<string, string> { { "DEVICE_LINK_DELAY_MS", "1500" } }, SignInPaid(server,
                    "screen",
                    "tap close", "screen",
                    "tap ble_no", "wait 1",
                    "tap firstible_connect", "screen",
                    "wait 12", "screen",
                    "tap close", "tap bluetooth_icon", "wait 1", "screen"));
                var screens = Screens(output);

                // One screen for each screen command in the list.
                Assert.Equal(5, screens.Length);
                Assert.True(Shows(screens[0], "found_view FirstBleFoundView"), screens[0]);
                Assert.Contains("firstible_pairkey IfitTextView \"1234\"", screens[0]);
                Assert.True(Shows(screens[1], "skip_ble_view FirstBleSkipView"), screens[1]);
                Assert.True(Shows(screens[2], "connecting_view FirstBleConnectingView"), screens[2]);
                Assert.Contains("title IfitTextView \"Fitline Treadmill\"", screens[2]);
                // The success view greets the first connection on the schedule and its close button hides it.
                Assert.StartsWith("activity Standalone.ScheduleActivity", screens[3]);
                Assert.True(Shows(screens[3], "first_ble_success FirstBleSuccessfulView"), screens[3]);
                Assert.Contains("first_ble_success FirstBleSuccessfulView gone", screens[4]);
                // The pending tutorial waits under the success view and shows once it is closed.
                Assert.Contains("schedule_instruction_highlights TutorialView gone", screens[3]);
                Assert.True(Shows(screens[4], "schedule_instruction_highlights TutorialView"), screens[4]);
                // The stored console is the pair dialog's selected row.
                Assert.True(Shows(screens[4], "pair_device_selected ImageView"), screens[4]);
                Assert.Contains("pair_device_name IfitTextView \"Fitline Treadmill\"", screens[4]);
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void A_console_the_scan_takes_for_a_national_one_connects_here_and_from_the_pair_dialog()
        {
            var server = new Server(0).Start();
            // The setting picks the simulated console; the third test's none leaves no console
            // near.
            var classic = new Dictionary<string, string> { { "DEVICE_CONSOLE", "I_TL Classic Treadmill" } };
            try
            {
                string first = DeviceSession.Run(server, classic, SignInPaid(server, "tap firstible_connect", "wait 8", "screen"));
                // Each run gets a fresh data folder, so this second session signs in and pairs
                // from scratch.
                string paired = DeviceSession.Run(server, classic, SignInPaid(server,
                    "tap close", "tap ble_yes", "wait 3", "tap doneButton", "tap bluetooth_icon", "wait 2",
                    "item pair_dialog_recycler_view 0", "tap pair_dialog_ok_btn", "wait 5"));

                // Connecting from the first-connection screen lands on the schedule, with no other
                // screen printed.
                Assert.StartsWith("activity Standalone.ScheduleActivity", Screens(first).Single());
                // The pair dialog's first row connects as well.
                Assert.Contains("OnDeviceReadyToCommunicate - C0:FF:EE:00:00:01", paired);
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void With_no_console_near_the_scan_ends_on_try_again_which_scans_again()
        {
            var server = new Server(0).Start();
            try
            {
                // The 31-second wait lets the scan run out before the first screen is printed.
                string output = DeviceSession.Run(server, new Dictionary<string, string> { { "DEVICE_CONSOLE", "none" } }, SignInPaid(server,
                    "wait 31", "screen", "tap try_again_tv", "screen"));
                var screens = Screens(output);

                Assert.Equal(2, screens.Length);
                Assert.True(Shows(screens[0], "no_ble_view FirstBleTryAgainView"), screens[0]);
                Assert.True(Shows(screens[1], "scanning_view FirstBleScanningView"), screens[1]);
                // Try again hides the no-console view and shows scanning again.
                Assert.Contains("no_ble_view FirstBleTryAgainView gone", screens[1]);
            }
            finally
            {
                server.Stop();
            }
        }
    }
}
