// Stand-in for Android.Locations.Criteria (Mono.Android): what a location provider must offer.
namespace Android.Locations
{
    public class Criteria : Java.Lang.Object
    {
        public Accuracy Accuracy { get; set; }
    }
}
