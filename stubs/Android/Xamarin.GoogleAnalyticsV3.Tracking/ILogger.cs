// Stand-in for Xamarin.GoogleAnalyticsV3.Tracking.ILogger (Google Analytics SDK v3 binding): the SDK's log sink.
using Android.Runtime;

namespace Xamarin.GoogleAnalyticsV3.Tracking
{
    [Register("com/google/analytics/tracking/android/Logger", "", "Xamarin.GoogleAnalyticsV3.Tracking.ILoggerInvoker")]
    public interface ILogger : IJavaObject
    {
    }
}
