// Stand-in for Android.Graphics.Drawables.BitmapDrawable (Mono.Android): draws a bitmap.
namespace Android.Graphics.Drawables
{
    /// <summary>
    /// Colour filters and the Resources argument are ignored here, while the library applies both.
    /// </summary>
    public class BitmapDrawable : Drawable
    {
        readonly Paint paint = new Paint();

        public BitmapDrawable(Bitmap bitmap) { Bitmap = bitmap; }
        public BitmapDrawable(Android.Content.Res.Resources res, Bitmap bitmap) { Bitmap = bitmap; }

        public Bitmap Bitmap { get; }

        public override void Draw(Canvas canvas) { if (Bitmap != null) canvas.DrawBitmap(Bitmap, null, Bounds, paint); }
        public override void SetAlpha(int alpha) => paint.Alpha = alpha;
        public override void SetColorFilter(ColorFilter colorFilter) { }
        public override int Opacity => (int)Format.Translucent;
    }
}
