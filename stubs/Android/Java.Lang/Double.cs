// Stands in for Java.Lang.Double (Mono.Android): a boxed java double and its comparison (NaN above everything,
// -0.0 below 0.0).
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Double", DoNotGenerateAcw = true)]
    public sealed class Double : Object
    {
        readonly double value;

        public Double(double value) { this.value = value; }

        public static int Compare(double d1, double d2)
        {
            if (d1 < d2) return -1;
            if (d1 > d2) return 1;
            long b1 = System.BitConverter.DoubleToInt64Bits(double.IsNaN(d1) ? double.NaN : d1);
            long b2 = System.BitConverter.DoubleToInt64Bits(double.IsNaN(d2) ? double.NaN : d2);
            return b1 == b2 ? 0 : (b1 < b2 ? -1 : 1);
        }

        public override bool Equals(object obj) => obj is Double other && Compare(other.value, value) == 0;
        public override int GetHashCode() => value.GetHashCode();
        public override string ToString() => value.ToString("R", System.Globalization.CultureInfo.InvariantCulture);
    }
}
