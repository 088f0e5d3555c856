/*
 * Runs console pages inside a real hosted activity: each UI test swaps in the library's Resource
 * ids, starts PageHostActivity, does its view work on the UI thread, waits for the result, and in
 * finally closes the activity and restores the previous resource class. A separate test drives
 * DrawTrackCtrl directly to check that a resumed track animation continues from the distance
 * already drawn.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using DrateNex;
using Xunit;

namespace Tests.DrateNex
{
    /// <summary>A screen that hosts one of part 004's console pages.</summary>
    public class PageHostActivity : Android.Support.V4.App.FragmentActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The container id gives fragments a place to attach; the tests add their pages to it.
            SetContentView(new FrameLayout(this) { Id = Resource.Id.container });
        }
    }

    public class WarmUpScreenTests
    {
        [Fact]
        public void WarmUpPageCountsDownTheMachinesWarmUp()
        {
            Rig.Device();
            Rig.Fonts();
            // The library stands as the app here: its Resource class names the ids its layouts use.
            var appResource = Android.Runtime.ResourceIdManager.AppResource;
            Android.Runtime.ResourceIdManager.AppResource = typeof(Resource);
            // The recording console's 60-second warm-up timeout becomes the machine info the page
            // reads, hence the 01:00 start.
            PrefHelper.MachineInfo = new MachineInfo(new RecordingConsole().Info);
            ActivityThread.StartActivity(Application.Context, new Intent(Application.Context, typeof(PageHostActivity)), -1);
            Rig.WaitFor(() => ActivityThread.Top is PageHostActivity);
            var host = (PageHostActivity)ActivityThread.Top;
            try
            {
                Android.Support.V4.App.Fragment page = null;
                // The fragment is created and committed on the UI thread; the test thread then
                // waits until the page has a view and is resumed.
                host.RunOnUiThread(() =>
                {
                    page = ConsoleWarmCoolFragment.GetWarmUpFragment();
                    host.SupportFragmentManager.BeginTransaction().Add(Resource.Id.container, page).Commit();
                });
                Rig.WaitFor(() => page?.View != null && page.IsResumed);

                // The label's parent being the page's root view shows the page was inflated into
                // the host's container.
                Assert.Same(page.View, host.FindViewById(Resource.Id.container).FindViewById(Resource.Id.labelTextView).Parent);
                Assert.Equal("Workout begins in", page.View.FindViewById<TextView>(Resource.Id.labelTextView).Text);
                Assert.Equal("Skip warm up", page.View.FindViewById<TextView>(Resource.Id.skipButton).Text);
                var remaining = page.View.FindViewById<TextView>(Resource.Id.timeRemainingTextView);
                Assert.Equal("01:00", remaining.Text);

                // Forty-five seconds elapsed out of 60 leaves 15, shown as 00:15; the text is
                // checked with no wait, so the update happens within SendMessage.
                xamarinvelrenia.MessageManager.SendMessage("timeelapsed", new ConsoleValueManager.TimeElapsedValueUpdateEvent(45));
                Assert.Equal("00:15", remaining.Text);
            }
            finally
            {
                host.RunOnUiThread(host.Finish);
                Rig.WaitFor(() => host.IsDestroyed);
                Android.Runtime.ResourceIdManager.AppResource = appResource;
            }
        }

        [Fact]
        public void TrackAnimationAfterAResumeGoesOnFromWhereItStood()
        {
            var drawn = new System.Collections.Concurrent.ConcurrentQueue<double>();
            var ctrl = new DrawTrackCtrl(drawn.Enqueue);
            // The controller runs for 1.5 s, is told to head for 100 m and is paused about 300 ms
            // later, so the pause can come before 100 is drawn; values drawn before the resume are
            // then discarded.
            ctrl.Resume();
            System.Threading.Thread.Sleep(1500);
            ctrl.SetMeters(100);
            System.Threading.Thread.Sleep(300);
            ctrl.Pause();
            System.Threading.Thread.Sleep(200);
            var atPause = ctrl.DrawnMeters;
            while (drawn.TryDequeue(out _)) { }
            ctrl.Resume();
            try
            {
                Rig.WaitFor(() => ctrl.DrawnMeters == 100, 2);
                // Every value drawn after the resume lies between the paused distance and 100, so
                // the animation did not restart from zero.
                Assert.All(drawn, m => Assert.InRange(m, atPause, 100));
            }
            finally { ctrl.Pause(); }
        }

        [Fact]
        public void GoalProgressBarGrowsToTheNewProgress()
        {
            Rig.Device();
            Rig.Fonts();
            var appResource = Android.Runtime.ResourceIdManager.AppResource;
            Android.Runtime.ResourceIdManager.AppResource = typeof(Resource);
            ActivityThread.StartActivity(Application.Context, new Intent(Application.Context, typeof(PageHostActivity)), -1);
            Rig.WaitFor(() => ActivityThread.Top is PageHostActivity);
            var host = (PageHostActivity)ActivityThread.Top;
            try
            {
                IfitProgressBar bar = null;
                host.RunOnUiThread(() =>
                {
                    bar = new IfitProgressBar(host, null);
                    // The background is laid out 300 wide, so half progress should give a 150-wide
                    // foreground.
                    bar.BackgroundView.Layout(0, 0, 300, 8);
                });
                Rig.WaitFor(() => bar != null);
                host.RunOnUiThread(() => bar.UpdateProgressBar(0.5));
                // Waited for up to 3 seconds because the width is expected to reach 150 over time
                // rather than at once.
                Rig.WaitFor(() => bar.ForegroundView.LayoutParameters?.Width == 150, 3);
            }
            finally
            {
                host.RunOnUiThread(host.Finish);
                Rig.WaitFor(() => host.IsDestroyed);
                Android.Runtime.ResourceIdManager.AppResource = appResource;
            }
        }
    }
}
