// Stand-in for Android.Content.PM.PackageManager (Mono.Android): facts about the installed app. The version name
// is the version of the assembly that holds the app's Application class.
using Android.Content;

namespace Android.Content.PM
{
    public class PackageManager : Java.Lang.Object
    {
        readonly Context context;

        public PackageManager(Context context) { this.context = context; }

        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            var version = Android.App.Application.Context.GetType().Assembly.GetName().Version;
            return new PackageInfo { PackageName = packageName, VersionName = version.ToString(), VersionCode = version.Major };
        }
    }
}
