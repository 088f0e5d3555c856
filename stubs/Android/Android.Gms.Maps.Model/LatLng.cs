// Stands in for Android.Gms.Maps.Model.LatLng (Google Play services maps): a point in degrees.
namespace Android.Gms.Maps.Model
{
    /// <summary>
    /// Latitude is not clamped to ±90 and longitude is not wrapped to ±180, unlike the library.
    /// </summary>
    public sealed class LatLng : Java.Lang.Object
    {
        public LatLng(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }
        public double Longitude { get; }

        public override bool Equals(object obj) => obj is LatLng other && other.Latitude == Latitude && other.Longitude == Longitude;
        public override int GetHashCode() => Latitude.GetHashCode() ^ Longitude.GetHashCode();
        public override string ToString() => "lat/lng: (" + Latitude + "," + Longitude + ")";
    }
}
