// Stand-in for Android.Graphics.Drawables.ShapeDrawable (Mono.Android): draws a shape with its own paint.
namespace Android.Graphics.Drawables
{
    public class ShapeDrawable : Drawable
    {
        public ShapeDrawable(Shapes.Shape shape) { Shape = shape; }

        public Shapes.Shape Shape { get; }
        public Paint Paint { get; } = new Paint();

        public override void Draw(Canvas canvas) => Shape?.Draw(canvas, Paint);
        public override void SetAlpha(int alpha) => Paint.Alpha = alpha;
        /// <summary>
        /// This stub ignores the colour filter, while Android applies it when it draws the shape.
        /// </summary>
        public override void SetColorFilter(ColorFilter colorFilter) { }
        public override int Opacity => (int)Format.Translucent;
    }
}
