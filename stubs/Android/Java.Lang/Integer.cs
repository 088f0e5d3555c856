// Stands in for Java.Lang.Integer (Mono.Android): a boxed java int.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed class Integer : Object
    {
        readonly int value;

        public Integer(int value) { this.value = value; }

        public static explicit operator int(Integer value) => value.value;

        public static int ParseInt(string s)
        {
            int i;
            if (!int.TryParse(s, System.Globalization.NumberStyles.AllowLeadingSign, System.Globalization.CultureInfo.InvariantCulture, out i))
                throw new NumberFormatException("Invalid int: \"" + s + "\"");
            return i;
        }

        public override bool Equals(object obj) => obj is Integer other && other.value == value;
        public override int GetHashCode() => value;
        public override string ToString() => value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}
