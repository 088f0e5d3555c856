// Stands in for Android.Content.PM.ActivityInfo (Mono.Android): an installed activity's package and class.
namespace Android.Content.PM
{
    public class ActivityInfo : Java.Lang.Object
    {
        internal ActivityInfo(string packageName, string name) { PackageName = packageName; Name = name; }

        public string PackageName { get; }
        public string Name { get; }
    }
}
