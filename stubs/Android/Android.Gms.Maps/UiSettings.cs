// Stands in for Android.Gms.Maps.UiSettings (Google Play services maps): which gestures and controls a map allows.
namespace Android.Gms.Maps
{
    public sealed class UiSettings : Java.Lang.Object
    {
        internal UiSettings(GoogleMapOptions options)
        {
            RotateGesturesEnabled = options.RotateGesturesEnabled;
            ScrollGesturesEnabled = options.ScrollGesturesEnabled;
            TiltGesturesEnabled = options.TiltGesturesEnabled;
            ZoomControlsEnabled = options.ZoomControlsEnabled;
            ZoomGesturesEnabled = options.ZoomGesturesEnabled;
        }

        public bool RotateGesturesEnabled { get; set; }
        public bool ScrollGesturesEnabled { get; set; }
        public bool TiltGesturesEnabled { get; set; }
        public bool ZoomControlsEnabled { get; set; }
        public bool ZoomGesturesEnabled { get; set; }
    }
}
