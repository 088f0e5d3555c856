// Stands in for Android.Graphics.Point (Mono.Android): an integer x, y pair.
namespace Android.Graphics
{
    public class Point : Java.Lang.Object
    {
        public int X;
        public int Y;

        public Point() { }
        public Point(int x, int y) { X = x; Y = y; }

        public void Set(int x, int y) { X = x; Y = y; }
    }
}
