// Stand-in for Android.Graphics.Drawables.ClipDrawableOrientation (Mono.Android).
namespace Android.Graphics.Drawables
{
    public enum ClipDrawableOrientation
    {
        Horizontal = 1,
        Vertical = 2,
    }
}
