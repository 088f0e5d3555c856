// Stand-in for Android.Text.Style.ForegroundColorSpan (Mono.Android): a span that colours its text.
namespace Android.Text.Style
{
    public class ForegroundColorSpan : Java.Lang.Object
    {
        public ForegroundColorSpan(Android.Graphics.Color color) { ForegroundColor = (int)color; }

        public int ForegroundColor { get; }
    }
}
