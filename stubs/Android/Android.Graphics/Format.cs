// Stand-in for Android.Graphics.Format (Mono.Android): pixel formats, as Drawable.Opacity reports them.
namespace Android.Graphics
{
    public enum Format
    {
        Unknown = 0,
        Transparent = -2,
        Translucent = -3,
        Opaque = -1,
    }
}
