// Stand-in for Android.Text.SpanTypes (Mono.Android): how a span grows when text is inserted at its ends.
namespace Android.Text
{
    public enum SpanTypes
    {
        InclusiveExclusive = 17,
        InclusiveInclusive = 18,
        ExclusiveExclusive = 33,
        ExclusiveInclusive = 34,
    }
}
