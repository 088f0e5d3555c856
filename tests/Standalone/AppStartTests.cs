/*
 * Runs the standalone app against a freshly started replacement server, driving it with a
 * DeviceSession script and checking the text the session prints for each screen; the server is
 * stopped in finally whatever the outcome.
 */
using ReplacementServer;
using Xunit;

namespace Tests.Standalone
{
    public class AppStartTests
    {
        [Fact]
        public void The_app_starts_on_its_login_form_and_rejects_an_unknown_user()
        {
            var server = new Server(0).Start();
            try
            {
                // The script dumps the screen, fills both login fields, waits 3 seconds for the
                // server's answer and dumps the screen again.
                string output = DeviceSession.Run(server,
                    "screen",
                    "type etUsername nobody@example.com",
                    "type etPassword secret",
                    "wait 3",
                    "screen");

                Assert.Contains("activity Standalone.NewLoginActivity", output);
                Assert.Contains("etUsername IfitImageEditText", output);
                Assert.Contains("btnLogin ImageButton", output);
                Assert.DoesNotContain("! ", output);
                // The server knows no such user, so the form shows its own username error.
                Assert.Contains("error=\"No account has this username or email.\"", output);
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void Started_by_name_each_screen_shows_its_views()
        {
            var server = new Server(0).Start();
            try
            {
                // Each activity is started by name and dumped in turn, so one output holds all
                // three screens.
                string output = DeviceSession.Run(server,
                    "start FirstBleConnectionActivity", "screen",
                    "start CreateMapActivity", "screen",
                    "start FirmwareUpdateActivity", "screen");

                Assert.Contains("scanning_view FirstBleScanningView", output);
                Assert.Contains("map_save_btn IfitTextView \"Save\"", output);
                Assert.Contains("text_connected_machine_value IfitTextView \"No console connected.\"", output);
                // An uncaught exception on any of the three screens would show in the output and
                // fail the test.
                Assert.DoesNotContain("Uncaught exception", output);
            }
            finally
            {
                server.Stop();
            }
        }
    }
}
