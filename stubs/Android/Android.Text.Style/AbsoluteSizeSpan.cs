// Stand-in for Android.Text.Style.AbsoluteSizeSpan (Mono.Android): a span that sets its text's size.
namespace Android.Text.Style
{
    public class AbsoluteSizeSpan : Java.Lang.Object
    {
        public AbsoluteSizeSpan(int size) : this(size, false) { }
        public AbsoluteSizeSpan(int size, bool dip) { Size = size; Dip = dip; }

        public int Size { get; }
        public bool Dip { get; }
    }
}
