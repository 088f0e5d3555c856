// Stands in for Android.OS.IParcelableCreator (Mono.Android): makes a parcelable back from a Parcel; a parcelable
// class offers one as its static CREATOR field (an [ExportField("CREATOR")] method in C#).
namespace Android.OS
{
    public interface IParcelableCreator : Android.Runtime.IJavaObject
    {
        Java.Lang.Object CreateFromParcel(Parcel source);
        Java.Lang.Object[] NewArray(int size);
    }
}
