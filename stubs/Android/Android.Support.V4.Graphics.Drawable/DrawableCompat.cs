// Stands in for Android.Support.V4.Graphics.Drawable.DrawableCompat (support library v4). The project imports the
// namespace but calls none of its members.
namespace Android.Support.V4.Graphics.Drawable
{
    public static class DrawableCompat
    {
    }
}
