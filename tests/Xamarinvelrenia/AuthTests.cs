/*
 * Exercises the app's account requests against the shared replacement server from Api: password
 * sign-in and token refresh, what UserSession stores, the me request, user lookup, registration,
 * password reset, the host mapping and an unreachable server. Reading Api.Server, directly or
 * through Api.SignIn, points BaseRestRequest.DefaultFenrevioUrl at the running server before a
 * request is made.
 */
using System;
using FitnessBandCore;
using xamarinvelrenia;
using Xunit;

namespace Tests.Xamarinvelrenia
{
    public class AuthTests
    {
        [Fact]
        public void PasswordSignInAndRefreshAreKeptByTheSession()
        {
            // Read only for its side effect: it starts the server once and sets the default base
            // URL to it.
            var s = Api.Server;
            var auth = Api.Call<NewAuthResponse>(cb => new FitnessBandAuthRequest("walker", "walk-2-work").Execute(cb));
            Assert.False(string.IsNullOrEmpty(auth.access_token));
            // The object is discarded; the test expects these setters to store the values, since a
            // fresh UserSession below must read the same access token.
            new UserSession { AccessToken = auth.access_token, RefreshToken = auth.refresh_token, Username = "walker" };

            var session = new UserSession();
            Assert.Equal(auth.access_token, session.AccessToken);
            var renewed = Api.Call<NewRefreshAccessResponse>(cb => new FitnessBandRefreshAccessRequest(session.RefreshToken).Execute(cb));
            Assert.False(string.IsNullOrEmpty(renewed.access_token));
            // A refresh must hand out a new access token, not echo the old one.
            Assert.NotEqual(auth.access_token, renewed.access_token);
            session.AccessToken = renewed.access_token;
            session.RefreshToken = renewed.refresh_token;
            // The refresh token set on session must read back from another UserSession instance.
            Assert.Equal(renewed.refresh_token, new UserSession().RefreshToken);

            // The renewed access token, read from a fresh session, must still be accepted by the
            // me request.
            var me = Api.Call<NewMeResponse>(cb => new NewMeRequest(new UserSession().AccessToken).Execute(cb));
            Assert.Equal("walker", me.username);
        }

        [Fact]
        public void TheSessionKeepsNoPasswordInTheSettings()
        {
            Api.UseTestDataFolder();
            new UserSession { Username = "walker", Password = "walk-2-work" };
            // A missing value reads as empty, so the check passes when nothing is stored under
            // PREFS_PASSWORD.
            Assert.DoesNotContain("walk-2-work", CrossPrefs.getString("PREFS_PASSWORD") ?? "");
        }

        [Fact]
        public void WrongPasswordGivesNoToken()
        {
            // Null comes back either when the callback receives null or when the reply carries no
            // access token.
            Assert.Null(Api.SignIn("walker", "not-the-password"));
        }

        [Fact]
        public void MeFillsTheUserWhoIsNotPremium()
        {
            // rider is a second seed account; its token goes straight into the me request.
            var me = Api.Call<NewMeResponse>(cb => new NewMeRequest(Api.SignIn("rider", "spin-cycle-9")).Execute(cb));
            Assert.Equal("Ray", me.firstname);
            Assert.Equal("rider@example.com", me.email);
            Assert.False(me.premium);
        }

        [Fact]
        public void TheApiIsReachedByItsOwnHostNameThroughTheHostMapping()
        {
            var s = Api.Server;
            string token = Api.SignIn();
            // The test expects that, with api:baseUrl cleared, the default URL falls back to the
            // service's own host name, which HostMap routes to the replacement server.
            CrossPrefs.clearPrefForKey("api:baseUrl");
            try
            {
                Assert.StartsWith("https://api.service.example/", BaseRestRequest.DefaultFenrevioUrl);
                Assert.Equal("walker", Api.Call<NewMeResponse>(cb => new NewMeRequest(token).Execute(cb)).username);
            }
            finally
            {
                // Restored so later tests in the same process reach the replacement server
                // directly again.
                BaseRestRequest.DefaultFenrevioUrl = s.BaseUrl;
            }
        }

        [Fact]
        public void UserExistsAnswersBothWays()
        {
            var s = Api.Server;
            // The lookup is made by email address here and by user name on the next line.
            Assert.True(new NewUserExistsRequest("walker@example.com").ExecuteSynchronously());
            Assert.True(new NewUserExistsRequest("rider").ExecuteSynchronously());
            Assert.False(new NewUserExistsRequest("nobody-here").ExecuteSynchronously());
        }

        [Fact]
        public void RegistrationMakesAnAccountThatCanSignIn()
        {
            var s = Api.Server;
            string name = "runner" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var info = new NewUserRegistrationInfo { username = name, email = name + "@example.com", password = "pace-5-min", firstname = "Rae", lastname = "Runner", gender = "female" };
            var me = Api.Call<NewMeResponse>(cb => new NewFacebookRegistrationRequest(info).Execute(cb));
            Assert.Equal(name, me.username);
            Assert.True(new NewUserExistsRequest(name + "@example.com").ExecuteSynchronously());
            Assert.NotNull(Api.SignIn(name, "pace-5-min"));
        }

        [Fact]
        public void PasswordResetIsAcceptedOnlyForAKnownAddress()
        {
            var s = Api.Server;
            Assert.True(Api.Call<FenrevioResponse>(cb => new IfitCoreShared.ResetPasswordRequest("walker@example.com").Execute(cb)).success);
            Assert.False(Api.Call<FenrevioResponse>(cb => new IfitCoreShared.ResetPasswordRequest("nobody@example.com").Execute(cb)).success);
        }

        [Fact]
        public void UnreachableServerHandsTheCallbackNull()
        {
            var s = Api.Server;
            // Binding to port 0 yields a free loopback port; stopping the listener leaves nothing
            // answering there.
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            try
            {
                BaseRestRequest.DefaultFenrevioUrl = "http://127.0.0.1:" + port + "/";
                // The callback must be called with null, rather than Api.Call timing out after 20
                // seconds.
                Assert.Null(Api.Call<NewMeResponse>(cb => new NewMeRequest("any-token").Execute(cb)));
            }
            finally
            {
                BaseRestRequest.DefaultFenrevioUrl = s.BaseUrl;
            }
        }
    }
}
