// Stand-in for Android.Graphics.PointF (Mono.Android): a float point.
namespace Android.Graphics
{
    public class PointF : Java.Lang.Object
    {
        public float X, Y;

        public PointF() { }
        public PointF(float x, float y) { X = x; Y = y; }
    }
}
