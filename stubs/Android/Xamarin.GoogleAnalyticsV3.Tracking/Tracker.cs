// Stand-in for Xamarin.GoogleAnalyticsV3.Tracking.Tracker (Google Analytics SDK v3 binding): a hit tracker.
// Analytics is an outside service: a hit is handed over and nothing is sent anywhere.
using System.Collections.Generic;
using Android.Runtime;

namespace Xamarin.GoogleAnalyticsV3.Tracking
{
    [Register("com/google/analytics/tracking/android/Tracker", DoNotGenerateAcw = true)]
    public class Tracker : Java.Lang.Object
    {
        internal Tracker() { }

        // The hit goes nowhere: there is no analytics backend.
        public virtual void Send(IDictionary<string, string> p0) { }
    }
}
