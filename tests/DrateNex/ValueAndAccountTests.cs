/*
 * Covers how readings are formatted per unit system, how a map call is built under a decimal-comma
 * culture, a route's parcel round trip, sign-in and premium status against the local test server,
 * a third-party sign-in that gets no token, activity log upload, and saving an unfinished workout.
 * Rig.Device and Rig.SignIn prepare each test, and Rig.WaitFor polls for work that finishes on
 * other threads. Tests that change the culture, the server's premium flag or the log folder
 * restore them in finally blocks.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using Android.App;
using Android.OS;
using Android.Webkit;
using DrateNex;
using Xunit;

namespace Tests.DrateNex
{
    public class ValueAndAccountTests
    {
        /// <summary>
        /// Builds a fresh value manager for a one-hour time workout; SetNullInstance drops the
        /// previous singleton so the new IsMetric setting is used. The listener keeps the last text
        /// per flipper type. Inputs: 2.5 m/s, 1609.344 m (one mile), 3000 s and 100 m climbed.
        /// </summary>
        static Dictionary<FlipperValueType, string> Shown(bool metric)
        {
            Rig.Device();
            PrefHelper.IsMetric = metric;
            ConsoleValueManager.SetNullInstance();
            var manager = ConsoleValueManager.getInstance(new WorkoutStatusModel(new Wpl("Run", Wpl.WORKOUT_TYPE_TIME, 3600, new List<WorkoutValue>(), null, "", WorkoutConfigType.Manual)));
            manager.SetProgressType(ProgressType.Workout);
            var shown = new Dictionary<FlipperValueType, string>();
            manager.AddFlipperListener((type, text) => shown[type] = text);
            manager.OnMpsUpdate(2.5);
            manager.OnMetersUpdate(1609.344);
            manager.OnTimeSecondsUpdate(3000);
            manager.OnVerticalMetersGainUpdate(100);
            return shown;
        }

        [Fact]
        public void ReadingsAreShownInMetricAndImperialUnits()
        {
            // Metric: pace is 1000 / 2.5 = 400 s per km, shown 06:40; 1609.344 m is 1.61 km;
            // elapsed 3000 s is 50:00, and 3600 - 3000 = 600 s left is 10:00.
            var metric = Shown(true);
            Assert.Equal("06:40", metric[FlipperValueType.Pace]);
            Assert.Equal("1.61", metric[FlipperValueType.Distance]);
            Assert.Equal("50:00", metric[FlipperValueType.ElapsedTime]);
            Assert.Equal("10:00", metric[FlipperValueType.TimeLeft]);
            Assert.Equal("100", metric[FlipperValueType.VerticalGain]);

            // Imperial: 1609.344 / 2.5 = 643.7 s per mile, shown rounded as 10:44; the distance is
            // exactly 1.00 mile, and 100 m is 328.08 ft, shown 328.
            var imperial = Shown(false);
            Assert.Equal("10:44", imperial[FlipperValueType.Pace]);
            Assert.Equal("1.00", imperial[FlipperValueType.Distance]);
            Assert.Equal("328", imperial[FlipperValueType.VerticalGain]);
        }

        [Fact]
        public void MapCentreReachesThePageWithDecimalPointsInADecimalCommaCulture()
        {
            Rig.Device();
            var culture = CultureInfo.CurrentCulture;
            // de-DE would print 47.5 as 47,5, which inside the JavaScript call would split into
            // extra arguments; the URL must keep decimal points whatever the culture.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var page = new WebView(Application.Context);
                new JsMapHelper(Application.Context, page, null).SetMapCenter(47.5, 8.25);
                Rig.WaitFor(() => page.LoadedUrls.Count > 0);
                Assert.Equal("javascript:setMapCenter(47.5, 8.25)", page.LoadedUrls[0]);
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void RouteComesBackFromAParcel()
        {
            var route = new List<ParcelableLatLng> { new ParcelableLatLng(new IfitLatLng(40.1, -111.6), 0), new ParcelableLatLng(new IfitLatLng(40.2, -111.7), 14000) };
            var parcel = Parcel.Obtain();
            new UndrawnPolyline(route).WriteToParcel(parcel, ParcelableWriteFlags.None);
            // Rewinds the parcel so the creator reads from the start of what was just written.
            parcel.SetDataPosition(0);
            var back = (UndrawnPolyline)UndrawnPolyline.GetCreator().CreateFromParcel(parcel);
            Assert.Equal(new[] { 40.1, 40.2 }, back.Points.Select(p => p.Latitude));
            Assert.Equal(14000, back.Meters);
        }

        [Fact]
        public void LoginFillsTheAccountAndPremiumFollowsTheServer()
        {
            // The test server's account for rider carries first name Ray and starts without
            // premium.
            Assert.True(Rig.SignIn("rider", "spin-cycle-9"));
            Assert.True(IfitAccountManager.IsAuthenticated());
            Assert.Equal("rider", IfitAccountManager.UserName);
            Assert.Equal("Ray", IfitAccountManager.FirstName);
            Assert.False(IfitAccountManager.IsPremium);

            var server = Tests.Xamarinvelrenia.Api.Server;
            // Turns premium on at the server through its test endpoint; UpdateAccount must pick it
            // up, and the finally turns it off so other tests see rider as before.
            new WebClient().UploadString(server.BaseUrl + "_test/premium/rider?value=true", "");
            try
            {
                BusinessLayer.UpdateAccount(IfitAccountManager.AccessToken);
                Rig.WaitFor(() => IfitAccountManager.IsPremium, 20);
            }
            finally
            {
                new WebClient().UploadString(server.BaseUrl + "_test/premium/rider?value=false", "");
            }
        }

        [Fact]
        public void WrongPasswordLeavesNoAccount()
        {
            Assert.True(Rig.SignIn());
            // Signing in and then removing every account ensures no earlier account could make the
            // later check pass.
            IfitAccountManager.RemoveAllAccounts();
            Assert.False(Rig.SignIn("walker", "not-the-password"));
            Assert.False(IfitAccountManager.IsAuthenticated());
        }

        /// <summary>
        /// Records the sign-in outcome: LoggedIn stays null until a callback, SetupGoogleUser
        /// reports success and ThirdPartyLoginResult passes its result through.
        /// </summary>
        sealed class GoogleSignInScreen : SupportActivity
        {
            public bool? LoggedIn;
            public override void FacebookCallback(Xamarin.Facebook.Session session) { }
            public override void OnCompleted(Xamarin.Facebook.Model.IGraphUser user, Xamarin.Facebook.Response response) { }
            public override void SetupGoogleUser(string accessToken) => LoggedIn = true;
            public override void ThirdPartyLoginResult(string loginType, bool loginResult, string accessToken, Xamarin.Facebook.Session session) => LoggedIn = loginResult;
            public override void RemoveUserData() { }
        }

        [Fact]
        public void GoogleSignInThatGetsNoTokenEndsAsAFailedLogin()
        {
            Rig.Device();
            var screen = new GoogleSignInScreen();
            var helper = new GmsGPlusAuthHelper();
            helper.Setup(screen);
            // Connected with no data, so no token is obtained; the helper must still report an
            // outcome, and it must be a failure.
            helper.OnConnected(null);
            Rig.WaitFor(() => screen.LoggedIn.HasValue);
            Assert.False(screen.LoggedIn.Value);
        }

        /// <summary>
        /// Three samples at 60, 120 and 180 s at 2.5 m/s, so meters reach 150, 300 and 450 and
        /// calories 10, 20 and 30; the last sample is what a reload expects.
        /// </summary>
        static WorkoutValues FinishedRun()
        {
            var values = new WorkoutValues();
            foreach (var s in new[] { 60.0, 120, 180 })
            {
                values.OnValueUpdated(WorkoutValueType.Seconds, s);
                values.OnValueUpdated(WorkoutValueType.Meters, s * 2.5);
                values.OnValueUpdated(WorkoutValueType.Mps, 2.5);
                values.OnValueUpdated(WorkoutValueType.Incline, 1);
                values.OnValueUpdated(WorkoutValueType.Calories, s / 6);
            }
            return values;
        }

        [Fact]
        public void FinishedWorkoutLogIsWrittenAndUploaded()
        {
            Assert.True(Rig.SignIn());
            // Cleared so the wait sees the id stored by this upload, not one left by an earlier
            // test.
            PrefHelper.ActivityLogId = null;
            var server = Tests.Xamarinvelrenia.Api.Server;
            int before = server.Store.ActivityLogs.Count;

            Application.Context.StartService(ActivityLogService.GetIntent(Application.Context, new ActivityLogService.Log { Values = FinishedRun(), LogType = "run" }));
            string logId = null;
            Rig.WaitFor(() => (logId = PrefHelper.ActivityLogId) != null, 20);

            Assert.Equal(before + 1, server.Store.ActivityLogs.Count);
            var log = server.Store.ActivityLogs.Last();
            // The stored id must match the server's record under whichever key the record uses.
            Assert.Equal(logId, (string)log["_id"] ?? (string)log["id"]);
            Assert.False(string.IsNullOrEmpty((string)log["workout_id"]));
            // The uploaded log's file is removed right after the ids are stored.
            var dir = Path.Combine(Application.Context.GetExternalFilesDir(null).AbsolutePath, "activityLogs");
            Rig.WaitFor(() => Directory.GetFiles(dir, ActivityLogService.BaseFilename + "*").Length == 0);
        }

        [Fact]
        public void A_half_written_log_does_not_stop_the_upload_of_the_others()
        {
            Assert.True(Rig.SignIn());
            PrefHelper.ActivityLogId = null;
            var dir = Path.Combine(Application.Context.GetExternalFilesDir(null).AbsolutePath, "activityLogs");
            Directory.CreateDirectory(dir);
            File.Create(Path.Combine(dir, ".oldWorkoutsGone")).Dispose();
            var broken = Path.Combine(dir, ActivityLogService.BaseFilename + "1");
            // A log file cut off mid-JSON sits beside the new one; the new log's upload must still
            // store its id, and the broken file is removed afterwards.
            File.WriteAllText(broken, "{\"Values\":{");
            try
            {
                Application.Context.StartService(ActivityLogService.GetIntent(Application.Context, new ActivityLogService.Log { Values = FinishedRun(), LogType = "run" }));
                Rig.WaitFor(() => PrefHelper.ActivityLogId != null, 20);
            }
            finally
            {
                File.Delete(broken);
            }
        }

        [Fact]
        public void UnfinishedWorkoutIsBroughtBack()
        {
            Rig.Device();
            PersistenceHelper.SaveWorkout(FinishedRun());
            var back = PersistenceHelper.LoadWorkout();
            Assert.Equal(180, back.GetWorkoutValue(WorkoutValueType.Seconds).Item2);
            Assert.Equal(450, back.GetWorkoutValue(WorkoutValueType.Meters).Item2);
            // DeleteWorkout reports success, after which nothing is left to load.
            Assert.True(PersistenceHelper.DeleteWorkout(Application.Context));
            Assert.Null(PersistenceHelper.LoadWorkout());
        }
    }
}
