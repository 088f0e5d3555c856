// Stand-in for Android.Text.SpannableStringBuilder (Mono.Android): styled text built piece by piece; appended
// spannable text keeps its spans.
using System.Collections.Generic;
using System.Text;

namespace Android.Text
{
    public class SpannableStringBuilder : Java.Lang.Object, Java.Lang.ICharSequence
    {
        readonly StringBuilder text = new StringBuilder();
        readonly List<SpannableString.Span> spans = new List<SpannableString.Span>();

        public SpannableStringBuilder(string text) { this.text.Append(text); }

        public int Length() => text.Length;
        public override string ToString() => text.ToString();

        public SpannableStringBuilder() { }

        public SpannableStringBuilder Append(string text) => Append(new Java.Lang.String(text));

        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags)
        {
            if (start < 0 || end > text.Length || start > end) throw new Java.Lang.IndexOutOfBoundsException("setSpan (" + start + " ... " + end + ") ends beyond length " + text.Length);
            spans.Add(new SpannableString.Span(what, start, end, flags));
        }

        public SpannableStringBuilder Append(Java.Lang.ICharSequence text)
        {
            int offset = this.text.Length;
            // Only a SpannableString brings its spans along in this stub; spans of another builder
            // or of other spanned text are dropped, where the platform copies spans from any
            // spanned text.
            if (text is SpannableString s)
                foreach (var span in s.spans) spans.Add(new SpannableString.Span(span.What, span.Start + offset, span.End + offset, span.Flags));
            this.text.Append(text?.ToString());
            return this;
        }
    }
}
