// Stands in for Android.Views.Animations.Animation (Mono.Android): a view animation loaded from a resource. Nothing
// is drawn; a view that starts one hears its end on the main looper.
namespace Android.Views.Animations
{
    public class Animation : Java.Lang.Object
    {
        internal Animation(int resourceId) { ResourceId = resourceId; }

        public int ResourceId { get; }
        public long Duration { get; set; }
    }
}
