// Stands in for Android.Content.PM.ResolveInfo (Mono.Android): an activity that answers an intent.
namespace Android.Content.PM
{
    public class ResolveInfo : Java.Lang.Object
    {
        internal ResolveInfo(ActivityInfo activityInfo) { ActivityInfo = activityInfo; }

        public ActivityInfo ActivityInfo { get; }
    }
}
