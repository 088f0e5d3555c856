// Stand-in for Android.Text.TextPaint (Mono.Android): a paint for text.
namespace Android.Text
{
    public class TextPaint : Android.Graphics.Paint
    {
        public TextPaint() { }
    }
}
