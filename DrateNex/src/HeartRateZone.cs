/*
 * Parcelable pair of a seconds count and a zone number, so values can travel through Android
 * bundles and intents.
 */
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace DrateNex
{
    public class HeartRateZone : Java.Lang.Object, IParcelable
    {
        /// <summary>
        /// Reads fields in the same order WriteToParcel writes them: seconds, then zone.
        /// </summary>
        private HeartRateZone(Parcel inParcel)
        {
            Seconds = inParcel.ReadInt();
            Zone = inParcel.ReadInt();
        }

        public int DescribeContents()
        {
            return 0;
        }

        public void WriteToParcel(Parcel dest, ParcelableWriteFlags flags)
        {
            dest.WriteInt(Seconds);
            dest.WriteInt(Zone);
        }

        /// <summary>
        /// Android looks up the static CREATOR field to rebuild instances; ExportField exposes this
        /// method's result under that name.
        /// </summary>
        [ExportField("CREATOR")]
        public static GenericParcelableCreator<HeartRateZone> GetCreator()
        {
            return new GenericParcelableCreator<HeartRateZone>((parcel) => { return new HeartRateZone(parcel); });
        }

        public int Seconds { get; private set; }
        public int Zone { get; private set; }

        public HeartRateZone(int seconds, int zone)
        {
            Seconds = seconds;
            Zone = zone;
        }
    }
}
