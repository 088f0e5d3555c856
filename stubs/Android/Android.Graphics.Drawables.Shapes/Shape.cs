// Stand-in for Android.Graphics.Drawables.Shapes.Shape (Mono.Android): a figure a ShapeDrawable draws.
namespace Android.Graphics.Drawables.Shapes
{
    public abstract class Shape : Java.Lang.Object
    {
        public abstract void Draw(Canvas canvas, Paint paint);
    }
}
