// Stands in for Android.OS.Build (Mono.Android): the device's build. The stand-in device reports API level 21.
namespace Android.OS
{
    public static class Build
    {
        public static class VERSION
        {
            public static readonly BuildVersionCodes SdkInt = BuildVersionCodes.Lollipop;
        }
    }
}
