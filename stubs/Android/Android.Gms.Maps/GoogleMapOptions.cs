// Stands in for Android.Gms.Maps.GoogleMapOptions (Google Play services maps): settings for a new map.
namespace Android.Gms.Maps
{
    public sealed class GoogleMapOptions : Java.Lang.Object
    {
        public int MapType { get; private set; } = GoogleMap.MapTypeNormal;
        public bool RotateGesturesEnabled { get; private set; } = true;
        public bool ScrollGesturesEnabled { get; private set; } = true;
        public bool TiltGesturesEnabled { get; private set; } = true;
        public bool ZoomControlsEnabled { get; private set; } = true;
        public bool ZoomGesturesEnabled { get; private set; } = true;

        public GoogleMapOptions InvokeRotateGesturesEnabled(bool enabled) { RotateGesturesEnabled = enabled; return this; }
        public GoogleMapOptions InvokeScrollGesturesEnabled(bool enabled) { ScrollGesturesEnabled = enabled; return this; }
        public GoogleMapOptions InvokeTiltGesturesEnabled(bool enabled) { TiltGesturesEnabled = enabled; return this; }
        public GoogleMapOptions InvokeZoomControlsEnabled(bool enabled) { ZoomControlsEnabled = enabled; return this; }
        public GoogleMapOptions InvokeZoomGesturesEnabled(bool enabled) { ZoomGesturesEnabled = enabled; return this; }
    }
}
