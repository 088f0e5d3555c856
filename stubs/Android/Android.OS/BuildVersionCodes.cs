// Stands in for Android.OS.BuildVersionCodes (Mono.Android): platform API levels.
namespace Android.OS
{
    public enum BuildVersionCodes
    {
        JellyBeanMr2 = 18,
        Kitkat = 19,
        Lollipop = 21
    }
}
