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
            var s = Api.Server;
            var auth = Api.Call<NewAuthResponse>(cb => new FitnessBandAuthRequest("walker", "walk-2-work").Execute(cb));
            Assert.False(string.IsNullOrEmpty(auth.access_token));
            new UserSession { AccessToken = auth.access_token, RefreshToken = auth.refresh_token, Username = "walker" };

            var session = new UserSession();
            Assert.Equal(auth.access_token, session.AccessToken);
            var renewed = Api.Call<NewRefreshAccessResponse>(cb => new FitnessBandRefreshAccessRequest(session.RefreshToken).Execute(cb));
            Assert.False(string.IsNullOrEmpty(renewed.access_token));
            Assert.NotEqual(auth.access_token, renewed.access_token);
            session.AccessToken = renewed.access_token;
            session.RefreshToken = renewed.refresh_token;
            Assert.Equal(renewed.refresh_token, new UserSession().RefreshToken);

            var me = Api.Call<NewMeResponse>(cb => new NewMeRequest(new UserSession().AccessToken).Execute(cb));
            Assert.Equal("walker", me.username);
        }
    }
}
