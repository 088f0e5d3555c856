// Stand-in for Android.Text.Layout (Mono.Android): text laid out in lines.
namespace Android.Text
{
    public abstract class Layout : Java.Lang.Object
    {
        public abstract int LineCount { get; }
        public abstract float GetLineWidth(int line);

        public enum Alignment
        {
            AlignNormal = 0,
            AlignOpposite = 1,
            AlignCenter = 2,
        }
    }
}
