// Stand-in for Xamarin.GoogleAnalyticsV3.Tracking.MapBuilder (Google Analytics SDK v3 binding): builds the
// parameter map of one hit, keyed by the hit parameter names of Fields and HitTypes.
using System.Collections.Generic;
using Android.Runtime;

namespace Xamarin.GoogleAnalyticsV3.Tracking
{
    [Register("com/google/analytics/tracking/android/MapBuilder", DoNotGenerateAcw = true)]
    public class MapBuilder : Java.Lang.Object
    {
        readonly Dictionary<string, string> map = new Dictionary<string, string>();

        public MapBuilder() { }

        MapBuilder Set(string p0, string p1)
        {
            if (p0 != null)
                map[p0] = p1;
            return this;
        }

        public virtual IDictionary<string, string> Build() => new Dictionary<string, string>(map);

        public static MapBuilder CreateEvent(string p0, string p1, string p2, Java.Lang.Long p3)
        {
            return new MapBuilder()
                .Set("&t", "event")
                .Set("&ec", p0)
                .Set("&ea", p1)
                .Set("&el", p2)
                .Set("&ev", p3?.ToString());
        }
    }
}
