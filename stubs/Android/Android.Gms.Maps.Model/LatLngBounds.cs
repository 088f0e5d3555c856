// Stands in for Android.Gms.Maps.Model.LatLngBounds (Google Play services maps): the box around a set of points,
// made with its Builder.
using System;

namespace Android.Gms.Maps.Model
{
    /// <summary>
    /// Longitude is a plain minimum and maximum here, while the library picks the narrower span,
    /// which may cross the 180° line, and centres across it.
    /// </summary>
    public sealed class LatLngBounds : Java.Lang.Object
    {
        public LatLngBounds(LatLng southwest, LatLng northeast)
        {
            Southwest = southwest;
            Northeast = northeast;
        }

        public LatLng Southwest { get; }
        public LatLng Northeast { get; }
        public LatLng Center => new LatLng((Southwest.Latitude + Northeast.Latitude) / 2, (Southwest.Longitude + Northeast.Longitude) / 2);

        public sealed class Builder : Java.Lang.Object
        {
            double _south = double.MaxValue, _north = double.MinValue, _west = double.MaxValue, _east = double.MinValue;
            bool _any;

            public Builder Include(LatLng point)
            {
                _any = true;
                _south = Math.Min(_south, point.Latitude);
                _north = Math.Max(_north, point.Latitude);
                _west = Math.Min(_west, point.Longitude);
                _east = Math.Max(_east, point.Longitude);
                return this;
            }

            public LatLngBounds Build()
            {
                if (!_any) throw new Java.Lang.IllegalStateException("no included points");
                return new LatLngBounds(new LatLng(_south, _west), new LatLng(_north, _east));
            }
        }
    }
}
