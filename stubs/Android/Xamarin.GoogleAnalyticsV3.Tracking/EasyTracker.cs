// Stand-in for Xamarin.GoogleAnalyticsV3.Tracking.EasyTracker (Google Analytics SDK v3 binding): the app's one tracker.
using Android.Content;
using Android.Runtime;

namespace Xamarin.GoogleAnalyticsV3.Tracking
{
    [Register("com/google/analytics/tracking/android/EasyTracker", DoNotGenerateAcw = true)]
    public class EasyTracker : Tracker
    {
        static readonly object sync = new object();
        static EasyTracker instance;

        EasyTracker() { }

        public static EasyTracker GetInstance(Context p0)
        {
            lock (sync)
                return instance ?? (instance = new EasyTracker());
        }
    }
}
