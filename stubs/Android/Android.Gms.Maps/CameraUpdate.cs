// Stands in for Android.Gms.Maps.CameraUpdate (Google Play services maps): a camera move, made by
// CameraUpdateFactory.
using System;
using Android.Gms.Maps.Model;

namespace Android.Gms.Maps
{
    public sealed class CameraUpdate : Java.Lang.Object
    {
        readonly Func<CameraPosition, CameraPosition> _apply;

        internal CameraUpdate(Func<CameraPosition, CameraPosition> apply) { _apply = apply; }

        internal CameraPosition Apply(CameraPosition current) => _apply(current);
    }
}
