// Stands in for Android.Graphics.PathEffect (Mono.Android): how a paint alters the paths it strokes.
namespace Android.Graphics
{
    public class PathEffect : Java.Lang.Object
    {
    }
}
