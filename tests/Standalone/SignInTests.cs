/*
 * Signs the seed account in through the login and forgot-password screens of a simulated device
 * session, then checks the screen output and what the server recorded. Paid status is set through
 * the server's test endpoint before the session starts; without it, the account counts as unpaid.
 * Concat joins the shared sign-in commands to each test's own commands. Every test stops its own
 * server in finally.
 */
using System.Net;
using ReplacementServer;
using Xunit;

namespace Tests.Standalone
{
    public class SignInTests
    {
        /// <summary>
        /// Types the credentials, waits, taps login and waits for the answer, leaving the session
        /// on whatever screen the sign-in leads to.
        /// </summary>
        static readonly string[] SignIn =
        {
            "type etUsername walker",
            "type etPassword walk-2-work",
            "wait 2",
            "tap btnLogin",
            "wait 5",
        };

        [Fact]
        public void An_unpaid_account_gets_the_membership_dialog_and_stays_on_the_login_form()
        {
            var server = new Server(0).Start();
            try
            {
                string output = DeviceSession.Run(server, Concat(SignIn, "screen"));

                Assert.Contains("title \"Membership required\"", output);
                // The first-connection activity never starting shows that the login did not go on.
                Assert.DoesNotContain("# Start Standalone.FirstBleConnectionActivity", output);
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void A_paid_account_connects_the_console_and_sees_its_schedule()
        {
            var server = new Server(0).Start();
            try
            {
                using (var web = new WebClient())
                    web.UploadString(server.BaseUrl + "_test/premium/walker?value=true", "");

                // The first dump shows the first-connection screen with its Connect button; the
                // second dump shows where connecting leads.
                string output = DeviceSession.Run(server, Concat(SignIn, "wait 2", "screen", "tap firstible_connect", "wait 8", "screen"));

                Assert.Contains("firstible_connect IfitTextView \"Connect\"", output);
                Assert.Contains("activity Standalone.ScheduleActivity", output);
                // The queue lists the account's scheduled workouts from the server.
                Assert.Contains("title IfitAutoTextView \"Canal loop\"", output);
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void A_username_changed_after_its_check_does_not_sign_in_the_checked_account()
        {
            var server = new Server(0).Start();
            try
            {
                using (var web = new WebClient())
                    web.UploadString(server.BaseUrl + "_test/premium/walker?value=true", "");

                // The username is changed after the credentials were entered and before login is
                // tapped. The login must use the new name, which the server does not know, and not
                // any earlier result for the first name.
                string output = DeviceSession.Run(server, "type etUsername walker", "type etPassword walk-2-work", "wait 2",
                    "type etUsername somebody", "tap btnLogin", "wait 5", "screen");

                Assert.DoesNotContain("# Start Standalone.FirstBleConnectionActivity", output);
                Assert.Contains("No account has this username or email.", output);
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void Forgot_password_sends_the_reset_request_and_shows_the_answer()
        {
            var server = new Server(0).Start();
            try
            {
                string output = DeviceSession.Run(server,
                    "tap tvForgotPassword",
                    "type etEmail walker@example.com",
                    "tap btnResetPassword",
                    "wait 4");

                Assert.Contains("toast \"We sent you an email to reset your password.\"", output);
                // Exactly one reset request reached the server.
                Assert.Single(server.Store.PasswordResets);
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void Forgot_password_takes_an_email_with_stray_whitespace_before_it()
        {
            var server = new Server(0).Start();
            try
            {
                string output = DeviceSession.Run(server,
                    "tap tvForgotPassword",
                    "type etEmail \twalker@example.com",
                    "tap btnResetPassword",
                    "wait 2");

                Assert.Contains("toast \"We sent you an email to reset your password.\"", output);
                Assert.Equal("walker@example.com", (string)Assert.Single(server.Store.PasswordResets)["email"]);
            }
            finally
            {
                server.Stop();
            }
        }

        /// <summary>
        /// Copies first and then rest into a new array of their combined length, keeping the order
        /// and leaving both inputs unchanged. For example, SignIn's 5 commands plus "screen" give
        /// 6.
        /// </summary>
        static string[] Concat(string[] first, params string[] rest)
        {
            var all = new string[first.Length + rest.Length];
            first.CopyTo(all, 0);
            rest.CopyTo(all, first.Length);
            return all;
        }
    }
}
