// Stand-in for Android.Locations.Accuracy (Mono.Android): how exact a location provider must be.
namespace Android.Locations
{
    public enum Accuracy
    {
        NoRequirement = 0,
        Fine = 1,
        Coarse = 2,
        Low = 1,
        Medium = 2,
        High = 3,
    }
}
