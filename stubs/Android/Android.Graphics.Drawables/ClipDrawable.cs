// Stand-in for Android.Graphics.Drawables.ClipDrawable (Mono.Android): shows part of another drawable by level.
using Android.Views;

namespace Android.Graphics.Drawables
{
    /// <summary>
    /// Any positive level draws all of the inner drawable, while the library shows only level/10000
    /// of it along the orientation.
    /// </summary>
    public class ClipDrawable : Drawable
    {
        readonly Drawable drawable;

        public ClipDrawable(Drawable drawable, GravityFlags gravity, ClipDrawableOrientation orientation)
        {
            this.drawable = drawable; Gravity = gravity; Orientation = orientation;
        }

        public GravityFlags Gravity { get; }
        public ClipDrawableOrientation Orientation { get; }
        public int Level { get; set; }

        public override void Draw(Canvas canvas) { if (Level > 0) drawable?.Draw(canvas); }
        public override void SetAlpha(int alpha) => drawable?.SetAlpha(alpha);
        public override void SetColorFilter(ColorFilter colorFilter) => drawable?.SetColorFilter(colorFilter);
        public override int Opacity => drawable?.Opacity ?? (int)Format.Transparent;
    }
}
