/*
 * Route point that can travel in an Android Parcel, holding latitude, longitude and Tdist, which
 * MapUtils fills with cumulative meters from the route start. The fields are written and read in
 * the order latitude, longitude, Tdist. The exported CREATOR lets Android rebuild instances
 * through the Parcel constructor.
 */
using System;
using Android.Gms.Maps.Model;
using Android.OS;
using Java.Interop;

namespace DrateNex
{
    public class ParcelableLatLng : Java.Lang.Object, IParcelable
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double Tdist { get; set; }

        public ParcelableLatLng()
        {
        }

        public ParcelableLatLng(IfitLatLng latLng, double tdist)
        {
            Latitude = latLng.Latitude;
            Longitude = latLng.Longitude;
            Tdist = tdist;
        }

        public ParcelableLatLng(LatLng latLng, double tdist)
        {
            Latitude = latLng.Latitude;
            Longitude = latLng.Longitude;
            Tdist = tdist;
        }

        /// <summary>
        /// The read order must match WriteToParcel exactly, or the values land in the wrong fields.
        /// </summary>
        public ParcelableLatLng(Parcel parcel)
        {
            Latitude = parcel.ReadDouble();
            Longitude = parcel.ReadDouble();
            Tdist = parcel.ReadDouble();
        }

        public int DescribeContents()
        {
            return 0;
        }

        public IfitLatLng GetLatLng()
        {
            return new IfitLatLng(Latitude, Longitude);
        }

        /// <summary>
        /// The conversion keeps only the coordinates and drops Tdist.
        /// </summary>
        public static implicit operator LatLng(ParcelableLatLng latlng)
        {
            return new LatLng(latlng.Latitude, latlng.Longitude);
        }

        public void WriteToParcel(Parcel parcel, ParcelableWriteFlags flags)
        {
            parcel.WriteDouble(Latitude);
            parcel.WriteDouble(Longitude);
            parcel.WriteDouble(Tdist);
        }

        /// <summary>
        /// Exposes the creator as the static Java field CREATOR that Android looks up when
        /// unparcelling.
        /// </summary>
        [ExportField("CREATOR")]
        public static GenericParcelableCreator<ParcelableLatLng> GetCreator()
        {
            return new GenericParcelableCreator<ParcelableLatLng>(parcel => new ParcelableLatLng(parcel));
        }
    }
}
