// Stand-in for Android.Graphics.Drawables.ColorDrawable (Mono.Android): fills its bounds with one colour.
namespace Android.Graphics.Drawables
{
    /// <summary>
    /// Fills the whole canvas rather than only Bounds as the library does, and SetAlpha replaces
    /// the alpha instead of scaling the colour's own.
    /// </summary>
    public class ColorDrawable : Drawable
    {
        public ColorDrawable(Color color) { Color = color; }

        public Color Color { get; set; }

        public override void Draw(Canvas canvas) => canvas.DrawColor(Color);
        public override void SetAlpha(int alpha) => Color = new Color(Color.R, Color.G, Color.B, alpha);
        public override void SetColorFilter(ColorFilter colorFilter) { }
        public override int Opacity => Color.A == 255 ? (int)Format.Opaque : Color.A == 0 ? (int)Format.Transparent : (int)Format.Translucent;
    }
}
