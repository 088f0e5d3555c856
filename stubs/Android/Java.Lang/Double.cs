// Stand-in for Java.Lang.Double (Mono.Android): java.lang.Double, here its static compare.
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Double", DoNotGenerateAcw = true)]
    public sealed class Double : Object
    {
        // Java's total order: -0.0 before 0.0, NaN after every other value and equal to itself.
        public static int Compare(double double1, double double2)
        {
            if (double1 < double2)
                return -1;
            if (double1 > double2)
                return 1;
            long a = double.IsNaN(double1) ? 0x7ff8000000000000L : System.BitConverter.DoubleToInt64Bits(double1);
            long b = double.IsNaN(double2) ? 0x7ff8000000000000L : System.BitConverter.DoubleToInt64Bits(double2);
            return a == b ? 0 : (a < b ? -1 : 1);
        }
    }
}
