/*
 * Media entry of a workout, holding an id, a type and a position given by At, that can be both
 * JSON-mapped and passed through Android parcels. Instances can be made from a
 * NewWorkoutsResponse.Media by implicit conversion, and they sort by At.
 */
using System;
using Android.OS;
using Android.Util;
using Java.Interop;
using Newtonsoft.Json;
using xamarinvelrenia;

namespace DrateNex
{
    /// <summary>
    /// OptIn means only members marked JsonProperty, here id, type and at, are serialized.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class MediaValue : Java.Lang.Object, IParcelable, IComparable<MediaValue>
    {
        /// <summary>
        /// Field order must match WriteToParcel: id, type, then at.
        /// </summary>
        public MediaValue(Parcel parcel)
        {
            Id = parcel.ReadString();
            Type = parcel.ReadString();
            At = parcel.ReadDouble();
        }

        public int DescribeContents()
        {
            return 0;
        }

        public void WriteToParcel(Parcel dest, ParcelableWriteFlags flags)
        {
            dest.WriteString(Id);
            dest.WriteString(Type);
            dest.WriteDouble(At);
        }

        [ExportField("CREATOR")]
        public static GenericParcelableCreator<MediaValue> GetCreator()
        {
            return new GenericParcelableCreator<MediaValue>((parcel) => { return new MediaValue(parcel); });
        }

        [JsonProperty (PropertyName = "id")]
        public string Id { get; set; }
        [JsonProperty (PropertyName = "type")]
        public string Type { get; set; }
        [JsonProperty (PropertyName = "at")]
        public double At { get; set; }

        /// <summary>
        /// Lets JSON deserialization create an empty instance and then fill the marked properties.
        /// </summary>
        public MediaValue()
        {

        }

        public MediaValue(string id, string type, double at)
        {
            Id = id;
            Type = type;
            At = at;
        }

        public static implicit operator MediaValue(NewWorkoutsResponse.Media media)
        {
            return new MediaValue(media.media_id, media.media_type, media.at);
        }

        /// <summary>
        /// Orders by At ascending, so sorting a list puts the earliest entry first, for example at
        /// 5.0 before at 12.5.
        /// </summary>
        public int CompareTo(MediaValue other)
        {
            return At.CompareTo(other.At);
        }
    }
}
