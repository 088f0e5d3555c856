// Stand-in for Android.Locations.LocationManager (Mono.Android): the device's location providers. The device has
// none (no GPS), so no provider is offered and no fix is delivered.
using System.Collections.Generic;

namespace Android.Locations
{
    public class LocationManager : Java.Lang.Object
    {
        public const string GpsProvider = "gps";
        public const string NetworkProvider = "network";

        public IList<string> GetProviders(Criteria criteria, bool enabledOnly) => new List<string>();
        public IList<string> GetProviders(bool enabledOnly) => new List<string>();
        public bool IsProviderEnabled(string provider) => false;
        public Location GetLastKnownLocation(string provider) => null;

        public void RequestLocationUpdates(string provider, long minTime, float minDistance, ILocationListener listener)
        {
            if (string.IsNullOrEmpty(provider)) throw new Java.Lang.IllegalArgumentException("invalid provider: " + provider);
            throw new Java.Lang.IllegalArgumentException("provider doesn't exist: " + provider);
        }

        public void RemoveUpdates(ILocationListener listener) { }
    }
}
