/*
 * Drives a simulated device session through the map-workout creation screens and the workout
 * details screens, then checks the printed screen dumps and the workouts the server stored. The
 * Run helper marks the seed account as paid through the server's test endpoint, sets the console
 * firmware environment variable, and puts the sign-in and first-connection commands before the
 * test's own. Tests that go through Run hand it a freshly started server and never stop it
 * themselves, because Run stops it. The two tests that open the map screen directly skip sign-in
 * and stop their server in their own finally blocks. Assertions match exact substrings of the
 * session's printed output.
 */
using System;
using System.Linq;
using System.Net;
using Newtonsoft.Json.Linq;
using ReplacementServer;
using Xunit;

namespace Tests.Standalone
{
    /// <summary>Creating a map workout and the workout details screens, from a paid account's schedule.</summary>
    public class MapWorkoutTests
    {
        /// <summary>
        /// Signs in, connects the console on the first-connection screen and dismisses the dialog
        /// and tutorial that follow. This leaves the session on the schedule, so each test's first
        /// command acts on the schedule screen.
        /// </summary>
        static readonly string[] ToSchedule =
        {
            "type etUsername walker",
            "type etPassword walk-2-work",
            "wait 2",
            "tap btnLogin",
            "wait 5",
            "tap firstible_connect",
            "wait 8",
            "tap dialog_no_btn",
            "tap doneButton",
        };

        /// <summary>Runs the commands from the schedule of a paid account; the simulated console reports consoleFirmware
        /// as its master library version (null: its own).</summary>
        static string Run(Server server, string consoleFirmware, params string[] commands)
        {
            // The finally block runs even when the premium call or the session throws, so the
            // firmware variable is cleared and the server is stopped in every case.
            try
            {
                // This has to come before the session, because a sign-in only goes on to the
                // connection screen for a paid account, as the unpaid sign-in test shows.
                using (var web = new WebClient())
                    web.UploadString(server.BaseUrl + "_test/premium/walker?value=true", "");
                // The variable is process-wide, and passing null clears it, which leaves the
                // simulated console reporting its own version.
                Environment.SetEnvironmentVariable("DEVICE_CONSOLE_FIRMWARE", consoleFirmware);
                // Concat keeps ToSchedule first and the test's commands after it, in order. The
                // returned text is the whole session output, with every "screen" dump in it.
                return DeviceSession.Run(server, ToSchedule.Concat(commands).ToArray());
            }
            finally
            {
                Environment.SetEnvironmentVariable("DEVICE_CONSOLE_FIRMWARE", null);
                server.Stop();
            }
        }

        [Fact]
        public void A_route_drawn_on_the_map_is_saved_on_the_server_and_opens_its_details()
        {
            var server = new Server(0).Start();
            // Opens workout creation, searches a place, turns snapping on and taps two map points,
            // then dumps the screen. It then saves with a title and the cycle type and dumps the
            // details screen.
            string output = Run(server, null,
                "tap create_workout_btn",
                "tap doneButton",
                "type android:edit Tempe Butte",
                "tap android:icon",
                "wait 2",
                "tap map_snap",
                "map mapFragment 33.428 -111.94",
                "map mapFragment 33.44 -111.95",
                "wait 3",
                "screen",
                "tap map_save_btn",
                "type map_workout_title Butte walk",
                "tap cycle_radio_btn",
                "tap map_workout_save",
                "wait 4",
                "screen");

            // The place search moved the camera to the geocoded place; the snapped leg came back in steps.
            Assert.Contains("map type=1 camera=33.428,-111.94 zoom=15 markers=7 polylines=6", output);
            // A nine-point line that ends exactly at the second tap shows that the leg was
            // replaced by snapped steps. It was not drawn as the two-point straight line the
            // refusal test gets.
            Assert.Contains("polyline 9 points 33.4376,-111.948 to 33.44,-111.95", output);
            // The distance label shows the length of the snapped route.
            Assert.Contains("value_primary IfitTextView \"1.01 mi\"", output);
            // The elevation graph's scale, from the elevation answers along the snapped route.
            Assert.Contains("drawn \"0\" \"-20\" \"-40\" \"-60\" \"-80\"", output);
            // Saving moves the session to the map details activity for the new workout, which
            // shows the title that was typed.
            Assert.Contains("activity Standalone.WorkoutDetailsMapActivity", output);
            Assert.Contains("title IfitTextView \"Butte walk\"", output);
            // Single fails if the title was stored zero times or more than once, so the save must
            // have happened exactly once.
            var saved = server.Store.Workouts.Single(w => (string)w["title"] == "Butte walk");
            Assert.Equal("cycle", (string)saved["type"]);
            // With 40 coordinates, the stored path holds the snapped points rather than just the
            // two taps.
            Assert.Equal(40, ((JArray)saved["geo"]["path"]["coordinates"]).Count);
            // The inclines come from the same answers (flat ground would give 0).
            Assert.Contains(saved["controls"], c => (string)c["type"] == "incline" && (double)c["value"] != 0);
            // Each leg's incline starts where the leg starts, and the incline goes back to 0 where the route ends.
            var controls = (JArray)saved["controls"];
            // The first incline control sits at distance 0, where the route starts.
            Assert.Equal(0, (double)controls.First(c => (string)c["type"] == "incline")["at"]);
            // end is the largest "at" of all the controls, which is where the route ends. The next
            // assertion requires an incline of 0 there.
            double end = controls.Max(c => (double)c["at"]);
            Assert.Contains(controls, c => (string)c["type"] == "incline" && (double)c["value"] == 0 && (double)c["at"] == end);
        }

        [Fact]
        public void The_map_refuses_a_single_point_route_a_leg_past_the_longest_route_and_an_unknown_place()
        {
            var server = new Server(0).Start();
            try
            {
                // This test starts straight at the map screen with no sign-in. It taps one point
                // and tries to save (refused), taps a far point (refused) and then a near point.
                // It then taps map_ret to close the loop back to the start and searches for an
                // unknown place.
                string output = DeviceSession.Run(server,
                    "start CreateMapActivity",
                    "tap doneButton",
                    "map mapFragment 33.428 -111.94",
                    "tap map_save_btn",
                    "map mapFragment 36.5 -111.94",
                    "map mapFragment 33.44 -111.94",
                    "tap map_ret",
                    "type android:edit Nowhere at all",
                    "tap android:icon",
                    "wait 2",
                    "screen");

                Assert.Contains("toast \"A route needs at least two points.\"", output);
                Assert.Contains("toast \"The route has reached its maximum distance.\"", output);
                Assert.Contains("toast \"Location not found.\"", output);
                // Start, the near point and the way back to the start; the far point was refused.
                Assert.Contains("markers=4 polylines=3", output);
                // The closing leg from the near point back to the start is a straight two-point
                // line, unlike the snapped leg of the first test.
                Assert.Contains("polyline 2 points 33.44,-111.94 to 33.428,-111.94", output);
                // The refused far point left no marker on the map.
                Assert.DoesNotContain("marker 36.5,-111.94", output);
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void A_save_refused_for_an_empty_title_and_then_cancelled_lets_the_route_be_saved_again()
        {
            var server = new Server(0).Start();
            try
            {
                // Tries to save with an empty title (refused), cancels the dialog, then taps save
                // again. The final dump must show the save dialog open once more, so neither the
                // refusal nor the cancel blocks a second attempt.
                string output = DeviceSession.Run(server,
                    "start CreateMapActivity",
                    "tap doneButton",
                    "map mapFragment 33.428 -111.94",
                    "map mapFragment 33.44 -111.95",
                    "tap map_save_btn",
                    "type map_workout_title",
                    "tap map_workout_save",
                    "tap map_workout_cancel",
                    "tap map_save_btn",
                    "screen");

                Assert.Contains("dialog Android.App.Dialog (Standalone.MapWorkoutDialog)", output);
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void A_console_below_the_minimum_firmware_gets_the_firmware_dialog_instead_of_the_workout()
        {
            // The console reports firmware "70", which the test name treats as below the minimum.
            // The first schedule item is opened and its details dumped before start is tapped.
            string output = Run(new Server(0).Start(), "70",
                "item workout_list 0",
                "wait 2",
                "screen",
                "tap start_workout_button",
                "wait 4",
                "screen");

            Assert.Contains("title IfitTextView \"Canal loop\"", output);
            // The route workout's details still show before the gate: only starting it is blocked.
            Assert.Contains("polyline 3 points 33.552,-112.11 to 33.558,-112.1", output);
            Assert.Contains("title_tv TextView \"New firmware required\"", output);
            // The connection progress activity never starting shows that the firmware dialog
            // stopped the workout.
            Assert.DoesNotContain("# Start Standalone.ConnectionProgressActivity", output);
        }

        [Fact]
        public void A_workout_without_a_route_shows_its_graph_and_starts_on_a_current_console()
        {
            // With null, the console reports its own firmware. The second list item is a workout
            // that has no route.
            string output = Run(new Server(0).Start(), null,
                "item workout_list 1",
                "wait 2",
                "screen",
                "tap start_workout_button",
                "wait 4");

            Assert.Contains("activity Standalone.WorkoutDetailsGraphActivity", output);
            Assert.Contains("workout_graph GraphingView", output);
            Assert.Contains("title IfitTextView \"Treadmill intervals\"", output);
            // Starting goes on to the connection progress activity, which is the step the firmware
            // dialog blocks in the previous test.
            Assert.Contains("# Start Standalone.ConnectionProgressActivity", output);
        }
    }
}
