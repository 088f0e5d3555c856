/*
 * Runs a quick start of a little over half a minute on the device, quits it to the summary and
 * taps the Twitter share. It then checks the tweet address the device opened against the summary's
 * time and against the one activity log the server stored.
 */
using System;
using System.Text.RegularExpressions;
using ReplacementServer;
using Xunit;

namespace Tests.Standalone
{
    public class WorkoutSummaryTests
    {
        [Fact]
        public void The_Twitter_share_after_a_quick_start_carries_the_distance_time_and_the_workout_address()
        {
            var server = new Server(0).Start();
            try
            {
                string output = DeviceSession.Run(server, 150, FirstConnectionTests.SignInPaid(server,
                    "tap firstible_connect", "wait 8", "tap dialog_no_btn", "tap doneButton",
                    "tap quick_start_btn", "wait 8", "tap skipButton", "wait 31",
                    "tap toolbar_quit_workout_button", "wait 2", "tap quitWorkoutButton", "wait 6", "screen",
                    "tap shareTwitterButton", "wait 1"));

                // Group 1 captures the encoded tweet text and group 2 the encoded workout address
                // from the intent line the device printed.
                var share = Regex.Match(output, @"# Open android\.intent\.action\.VIEW https://twitter\.com/intent/tweet\?text=(\S*)&url=(\S*)");
                Assert.True(share.Success, output);
                // The text is form-encoded, so plus signs turn back into spaces before the percent
                // escapes are undone.
                string text = Uri.UnescapeDataString(share.Groups[1].Value.Replace('+', ' '));
                // The summary's time, and the distance in miles (the account's units).
                string time = Regex.Match(output.Substring(output.LastIndexOf("activity DrateNex.WorkoutSummaryActivityLoggedIn")),
                    "android:text1 IfitTextView \"(0:[3-5][0-9])\"").Groups[1].Value;
                // The time is prefixed with 0, so a summary time of 0:35 expects text such as
                // "0.03 mi in 00:35 ".
                Assert.Matches(@"\b0\.0[1-9] mi in 0" + time + " ", text);
                // The workout's address holds the workout and the activity log that the upload made.
                var log = Assert.Single(server.Store.ActivityLogs);
                // A stored log with workout_id W and id L must give the address ending in
                // /workout/W/L.
                Assert.Equal("http://www.workout-site.example/workout/" + log["workout_id"] + "/" + log["id"],
                    Uri.UnescapeDataString(share.Groups[2].Value));
            }
            finally
            {
                server.Stop();
            }
        }
    }
}
