// Stand-in for Android.Content.PM.PackageManager (Mono.Android): facts about the installed app. The version name
// is the version of the assembly that holds the app's Application class.
using Android.Content;

namespace Android.Content.PM
{
    public class PackageManager : Java.Lang.Object
    {
        readonly Context context;

        public const string FeatureBluetoothLe = "android.hardware.bluetooth_le";

        public PackageManager(Context context) { this.context = context; }

        /// <summary>The stand-in device has Bluetooth LE (see Android.Bluetooth) and nothing else optional.</summary>
        public bool HasSystemFeature(string name) => name == FeatureBluetoothLe;

        /// <summary>Only this app is installed, so no other package has a launcher.</summary>
        public Intent GetLaunchIntentForPackage(string packageName) => null;

        /// <summary>The app's own activity that answers the intent, if any (no other app is installed).</summary>
        public System.Collections.Generic.IList<ResolveInfo> QueryIntentActivities(Intent intent, PackageInfoFlags flags)
        {
            var list = new System.Collections.Generic.List<ResolveInfo>();
            var type = Android.App.ActivityThread.Resolve(intent);
            if (type != null) list.Add(new ResolveInfo(new ActivityInfo(Android.Runtime.ResourceIdManager.PackageName ?? "app", type.FullName)));
            return list;
        }

        /// <summary>The running app is the only package installed on the device; any other name is not found.</summary>
        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            var installed = Android.App.Application.Context.PackageName;
            if (!string.IsNullOrEmpty(installed) && packageName != installed) throw new NameNotFoundException(packageName);
            var version = Android.App.Application.Context.GetType().Assembly.GetName().Version;
            return new PackageInfo { PackageName = packageName, VersionName = version.ToString(), VersionCode = version.Major };
        }

        public class NameNotFoundException : Android.Util.AndroidException
        {
            public NameNotFoundException(string name) : base(name) { }
        }
    }
}
