// Stand-in for Android.Text.Style.TypefaceSpan (Mono.Android): a span that sets the font family of its text.
namespace Android.Text.Style
{
    public class TypefaceSpan : Java.Lang.Object
    {
        public TypefaceSpan(string family) { Family = family; }

        public string Family { get; }

        public virtual void UpdateDrawState(TextPaint ds) { }
        public virtual void UpdateMeasureState(TextPaint paint) { }
    }
}
