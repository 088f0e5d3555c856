using System.Collections.Generic;
using System.Net;
using ReplacementServer;
using Xunit;

namespace Tests.Standalone
{
    public class FirmwareUpdateTests
    {
        [Fact]
        public void Settings_open_the_firmware_screen_which_updates_the_console_to_the_servers_version()
        {
            var server = new Server(0).Start();
            try
            {
                using (var web = new WebClient())
                    web.UploadString(server.BaseUrl + "_test/premium/walker?value=true", "");
                // The seed's firmware list holds a newer version (12, build 3) for the simulated console's part number.
                string output = DeviceSession.Run(server, 200, new Dictionary<string, string> { { "DEVICE_CONSOLE_FIRMWARE", "10" } },
                    "type etUsername walker", "type etPassword walk-2-work", "wait 2", "tap btnLogin", "wait 5",
                    "tap firstible_connect", "wait 8",
                    "tap settings_btn", "tap settings_machine_firmware_container", "wait 5", "screen",
                    "tap btn_update_firmware", "screen", "tap positive_btn", "wait 80", "screen");

                // Before: the machine's version and the server's newer one, with the update offered.
                string before = output.Substring(0, output.IndexOf("[Firmware] Button Pressed"));
                Assert.Contains("text_current_firmware_value IfitTextView \"10_1\"", before);
                Assert.Contains("text_latest_firmware_value IfitTextView \"12_3\"", before);
                Assert.Contains("btn_update_firmware IfitTextView \"Update firmware\"\n", before.Replace("\r", ""));
                Assert.Contains("installed=0", before);
                // The confirmation asks whether to update the console's firmware.
                Assert.Contains("message IfitTextView \"Update the firmware of your console now?\"", output.Substring(before.Length));
                // After: the console took the image, the dialog saw completion, and the app connected to the console again,
                // which now reports the image's version and build.
                string after = output.Substring(output.LastIndexOf("activity Standalone.FirmwareUpdateActivity"));
                Assert.Contains("progress_message IfitTextView \"Finishing the update…\"", after);
                Assert.Contains("firmware=12 installed=66", after);
                Assert.Contains("text_current_firmware_value IfitTextView \"12_3\"", after);
                Assert.Contains("text_latest_firmware_result IfitTextView \"Your console is up to date.\"", after);
                Assert.Contains("btn_update_firmware IfitTextView \"Update firmware\" gone", after);
                Assert.Contains("text_connected_machine_value IfitTextView \"Treadmill T10\"", after);
                Assert.DoesNotContain("Uncaught exception", output);
            }
            finally
            {
                server.Stop();
            }
        }
    }
}
