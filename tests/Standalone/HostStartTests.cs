/*
 * Starts app services and activities directly with the device's start command, then checks the
 * files they leave in the app data folder or the lines they print. Run gives each session a data
 * folder of its own by passing ANDROID_APP_DATA as a setting. DeviceSession applies settings after
 * its own default, so this folder replaces it. Run then passes the output and that folder to a
 * check callback. Callers start the server, and Run always stops it and deletes the folder, even
 * when the check fails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using ReplacementServer;
using Xunit;

namespace Tests.Standalone
{
    /// <summary>Parts of the app that only the host starts (the device's start command), their files in the app's data
    /// folder.</summary>
    public class HostStartTests
    {
        /// <summary>Runs the commands on the device with a data folder of the test's own, hands it to check, then drops
        /// it.</summary>
        static void Run(Server server, int timeoutSeconds, string[] commands, Action<string, string> check)
        {
            // The folder is not created here, so cleanup checks that it exists before deleting it.
            string data = Path.Combine(Path.GetTempPath(), "device-" + Guid.NewGuid().ToString("N"));
            try
            {
                check(DeviceSession.Run(server, timeoutSeconds, new Dictionary<string, string> { { "ANDROID_APP_DATA", data } }, commands), data);
            }
            finally
            {
                server.Stop();
                if (Directory.Exists(data)) Directory.Delete(data, true);
            }
        }

        [Fact]
        public void The_audio_service_downloads_the_clips_and_plays_one()
        {
            var server = new Server(0).Start();
            // Downloads two clips from a JSON list, then plays the second one by its id.
            Run(server, 60, new[]
            {
                "start DrateNex.AudioClipIntentService action=DrateNex.AudioClip.Action.DOWNLOAD_AUDIO DrateNex.AudioClip.Extra.AUDIO_LIST=[{\"id\":\"clip-1\",\"type\":\"audio\",\"at\":0},{\"id\":\"clip-2\",\"type\":\"audio\",\"at\":60}]",
                "wait 3",
                "start DrateNex.AudioClipIntentService action=DrateNex.AudioClip.Action.PLAY_AUDIO DrateNex.AudioClip.Extra.AUDIO_ID=clip-2",
            }, (output, data) =>
            {
                string clips = Path.Combine(data, "sdcard", "ifit", "audioclips");
                // clip-1 must be a non-empty file, and the play line names clip-2's path in the
                // same folder.
                Assert.True(new FileInfo(Path.Combine(clips, "clip-1.mp3")).Length > 0, output);
                Assert.Contains("# Play " + Path.Combine(clips, "clip-2.mp3"), output);
            });
        }

        [Fact]
        public void The_built_in_download_saves_the_consoles_workouts_images_and_video_and_broadcasts_success()
        {
            var server = new Server(0).Start();
            Run(server, 60, FirstConnectionTests.SignInPaid(server, "tap firstible_connect", "wait 8",
                "start DrateNex.DownloadBuiltInWorkoutsIntentService action=com.ifit.admin.service.action.DOWNLOAD", "wait 3"), (output, data) =>
            {
                Assert.Contains("# Broadcast com.ifit.admin.service.action.DOWNLOAD_SUCCESS", output);
                string dir = Path.Combine(data, "sdcard", "ifit", "built-in-workouts", "workouts");
                var listed = JObject.Parse(File.ReadAllText(Path.Combine(dir, "workouts.json")));
                // The console's own record on the server lists them.
                Assert.Contains(server.Store.Array("consoles"), c => JToken.DeepEquals(c["workouts"], listed));
                // Every list except the images and the video holds workout ids, each saved as its
                // own file whose WorkoutId matches the id.
                foreach (var type in listed.Properties().Where(p => p.Name != "wotd_images" && p.Name != "marketing_video"))
                    foreach (string id in type.Value)
                        Assert.Equal(id, (string)JObject.Parse(File.ReadAllText(Path.Combine(dir, type.Name, id + ".json")))["WorkoutId"]);
                // The workout-of-the-day images, numbered as they land, and the marketing video.
                string images = Path.Combine(data, "sdcard", "ifit", "demo-workouts", "workouts", "wotd_ids", "image");
                // One image file for each entry in wotd_images, named by index from 0, so three
                // entries give wotd_image0 to wotd_image2.
                for (int i = 0; i < listed["wotd_images"].Count(); i++)
                    Assert.True(new FileInfo(Path.Combine(images, "wotd_image" + i + ".jpg")).Length > 0, output);
                Assert.True(new FileInfo(Path.Combine(data, "sdcard", "ifit", "videos", "marketing_video.mp4")).Length > 0, output);
            });
        }

        [Fact]
        public void The_share_page_loads_the_logged_workouts_share_address_and_stays_on_screen()
        {
            var server = new Server(0).Start();
            // The 31-second wait lets the workout run before it is quit, so that a log reaches the
            // server.
            Run(server, 150, FirstConnectionTests.SignInPaid(server, "tap firstible_connect", "wait 8",
                "tap quick_start_btn", "wait 8", "tap skipButton", "wait 31",
                "tap toolbar_quit_workout_button", "tap quitWorkoutButton", "wait 6",
                "start DrateNex.GoogleShareActivityNoGms", "wait 2", "screen"), (output, data) =>
            {
                // Exactly one activity log exists on the server, and its workout id and its own id
                // end the share address the page loads.
                var log = Assert.Single(server.Store.ActivityLogs);
                string load = "# Load https://plus.google.com/share?url=http://www.workout-site.example/workout/" + log["workout_id"] + "/" + log["id"];
                Assert.Contains(load, output);
                // The page is what the screen shows after the load.
                Assert.Contains("activity DrateNex.GoogleShareActivityNoGms", output.Substring(output.IndexOf(load)));
            });
        }
    }
}
