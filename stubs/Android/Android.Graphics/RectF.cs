// Stand-in for Android.Graphics.RectF (Mono.Android): a float rectangle by its edges.
namespace Android.Graphics
{
    public class RectF : Java.Lang.Object
    {
        public float Left, Top, Right, Bottom;

        public RectF() { }
        public RectF(float left, float top, float right, float bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }

        public bool IsEmpty => Left >= Right || Top >= Bottom;
        public void Set(float left, float top, float right, float bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
        public float Width() => Right - Left;
        public float Height() => Bottom - Top;
    }
}
