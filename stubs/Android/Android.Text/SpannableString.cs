// Stand-in for Android.Text.SpannableString (Mono.Android): text with styling spans over ranges of it.
using System.Collections.Generic;

namespace Android.Text
{
    public class SpannableString : Java.Lang.Object, Java.Lang.ICharSequence
    {
        readonly string text;
        internal readonly List<Span> spans = new List<Span>();

        public SpannableString(string source) { text = source ?? ""; }

        public int Length() => text.Length;
        public override string ToString() => text;

        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags)
        {
            if (start < 0 || end > text.Length || start > end) throw new Java.Lang.IndexOutOfBoundsException($"setSpan ({start} ... {end}) ends beyond length {text.Length}");
            // Setting the same object again adds a second entry in this stub, where the platform
            // moves the existing span.
            spans.Add(new Span(what, start, end, flags));
        }

        internal sealed class Span
        {
            public Span(Java.Lang.Object what, int start, int end, SpanTypes flags) { What = what; Start = start; End = end; Flags = flags; }
            public readonly Java.Lang.Object What;
            public readonly int Start, End;
            public readonly SpanTypes Flags;
        }
    }
}
