/*
 * Scales a vertical band of a source bitmap into a new ARGB bitmap of the requested size. It keeps
 * the full source width and trims equal rows from top and bottom. It then recycles the source, so
 * callers must not use it afterwards.
 */
namespace Standalone
{
    using Android.Graphics;

    public static class BitmapUtils
    {
        public static Bitmap CropToRect(Bitmap source, int width, int height)
        {
            // A zero size falls back to 300 by 226.
            width = width == 0 ? 300 : width;
            height = height == 0 ? 226 : height;

            var output = Bitmap.CreateBitmap(width, height, Bitmap.Config.Argb8888);
            var canvas = new Canvas(output);
            var paint = new Paint();
            paint.AntiAlias = true;
            var heightRatio = (double)height / (double)width;

            // Example: source 1000 wide and 1000 high and ratio 0.5 gives y = 250, so rows 250 to 750 are kept.
            var y = (source.Height - source.Width * heightRatio) / 2;
            var sourceRect = new Rect(0, (int)y, source.Width, source.Height - (int)y);
            var destRect = new Rect(0, 0, width, height);
            canvas.DrawBitmap(source, sourceRect, destRect, paint);
            source.Recycle();
            return output;
        }
    }
}
