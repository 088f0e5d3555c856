/*
 * Bundles a map LatLng with a float Bearing and a double Tdist; the constructor fills all three
 * public read-write properties.
 */
using Android.Gms.Maps.Model;


namespace DrateNex
{
    public class BearingTuple
    {
        public LatLng LatLng { get; set; }
        public float Bearing { get; set; }
        public double Tdist { get; set; }

        public BearingTuple(LatLng latLng, float bearing, double tdist)
        {
            this.LatLng = latLng;
            this.Bearing = bearing;
            this.Tdist = tdist;
        }
    }
}
