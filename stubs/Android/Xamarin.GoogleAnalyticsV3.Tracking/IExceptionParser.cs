// Stand-in for Xamarin.GoogleAnalyticsV3.Tracking.IExceptionParser (Google Analytics SDK v3 binding): turns a crash
// into its report text.
using Android.Runtime;

namespace Xamarin.GoogleAnalyticsV3.Tracking
{
    [Register("com/google/analytics/tracking/android/ExceptionParser", "", "Xamarin.GoogleAnalyticsV3.Tracking.IExceptionParserInvoker")]
    public interface IExceptionParser : IJavaObject
    {
    }
}
