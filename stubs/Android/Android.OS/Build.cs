// Stands in for Android.OS.Build (Mono.Android): the device's build. The stand-in device reports API level 21.
namespace Android.OS
{
    public static class Build
    {
        public static readonly string Model = "Device";
        public static readonly string Manufacturer = "Stand-in";

        public static class VERSION
        {
            public static readonly BuildVersionCodes SdkInt = BuildVersionCodes.Lollipop;
            public static readonly string Release = "5.0";
        }
    }
}
