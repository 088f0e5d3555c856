// Stands in for Android.Gms.Maps.Model.CameraPosition (Google Play services maps): where the map looks.
namespace Android.Gms.Maps.Model
{
    /// <summary>
    /// Values are kept as given; the library rejects a null target or a tilt outside 0 to 90 and
    /// wraps bearing into 0 to 360.
    /// </summary>
    public sealed class CameraPosition : Java.Lang.Object
    {
        public CameraPosition(LatLng target, float zoom, float tilt, float bearing)
        {
            Target = target;
            Zoom = zoom;
            Tilt = tilt;
            Bearing = bearing;
        }

        public LatLng Target { get; }
        public float Zoom { get; }
        public float Tilt { get; }
        public float Bearing { get; }

        public static Builder InvokeBuilder() => new Builder();

        public sealed class Builder : Java.Lang.Object
        {
            LatLng _target;
            float _zoom, _tilt, _bearing;

            public Builder Target(LatLng target) { _target = target; return this; }
            public Builder Zoom(float zoom) { _zoom = zoom; return this; }
            public Builder Tilt(float tilt) { _tilt = tilt; return this; }
            public Builder Bearing(float bearing) { _bearing = bearing; return this; }
            public CameraPosition Build() => new CameraPosition(_target, _zoom, _tilt, _bearing);
        }
    }
}
