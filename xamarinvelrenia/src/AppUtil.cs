/*
 * Reads the installed app's version name from the Android package manager, looking up its own
 * package with no extra flags.
 */
namespace xamarinvelrenia
{
    using Android.App;
    using Android.Content.PM;
    using Android.OS;

    public class AppUtil
    {
        public static string GetVersion()
        {
            return Application.Context.PackageManager.GetPackageInfo(Application.Context.PackageName, 0).VersionName;
        }
    }
}
