// Stand-in for Android.Content.PM.PackageInfoFlags (Mono.Android): what GetPackageInfo fills in.
using System;

namespace Android.Content.PM
{
    [Flags]
    public enum PackageInfoFlags
    {
        Activities = 1,
        MetaData = 128,
    }
}
