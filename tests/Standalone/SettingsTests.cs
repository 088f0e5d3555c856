/*
 * Drives the device program through sign-in, console connection and the settings screen, then
 * searches everything it printed for the settings activity, the metric units choice and the
 * machine info dialog's values.
 */
using System.Net;
using ReplacementServer;
using Xunit;

namespace Tests.Standalone
{
    public class SettingsTests
    {
        [Fact]
        public void The_schedules_settings_button_opens_settings_whose_rows_open_the_units_and_machine_info_dialogs()
        {
            var server = new Server(0).Start();
            try
            {
                // Posts to the server's premium test route for walker with value=true before the
                // device starts, so the sign-in sees that account state.
                using (var web = new WebClient())
                    web.UploadString(server.BaseUrl + "_test/premium/walker?value=true", "");

                // Uses DeviceSession.Run's 60 second default timeout; "quit" is appended after
                // these commands, so the last screen printed is the one with the machine info
                // dialog open.
                string output = DeviceSession.Run(server,
                    "type etUsername walker", "type etPassword walk-2-work", "wait 2", "tap btnLogin", "wait 5",
                    "tap firstible_connect", "wait 8",
                    "tap settings_btn", "tap settings_units_container", "tap metric",
                    "tap settings_machine_info_container", "wait 2", "screen");

                Assert.Contains("# Start Standalone.SettingsActivity", output);
                Assert.Contains("settings_units_value IfitTextView \"Metric\"", output);
                Assert.Contains("dialog Android.App.Dialog (Standalone.MachineInfoDialog)", output);
                Assert.Contains("software_version IfitTextView \"80\"", output);
                Assert.Contains("serial_number IfitTextView \"C0:FF:EE:00:00:01\"", output);
            }
            finally
            {
                // Stopped in finally so a failed assertion or a device timeout still shuts the
                // server down.
                server.Stop();
            }
        }
    }
}
