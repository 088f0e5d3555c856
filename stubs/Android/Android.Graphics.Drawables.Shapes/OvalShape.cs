// Stand-in for Android.Graphics.Drawables.Shapes.OvalShape (Mono.Android).
namespace Android.Graphics.Drawables.Shapes
{
    /// <summary>
    /// Draws into an empty RectF, while the library draws the oval within the shape's resized
    /// bounds.
    /// </summary>
    public class OvalShape : Shape
    {
        public override void Draw(Canvas canvas, Paint paint) => canvas.DrawOval(new RectF(), paint);
    }
}
