// Stand-in for Java.Lang.Long (Mono.Android): a boxed java long.
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Long", DoNotGenerateAcw = true)]
    public sealed class Long : Object
    {
        readonly long value;

        public Long(long value) { this.value = value; }

        public override bool Equals(object obj) => obj is Long other && other.value == value;
        public override int GetHashCode() => value.GetHashCode();
        public override string ToString() => value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}
