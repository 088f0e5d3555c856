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

        public int IntValue() => value;

        public override bool Equals(object obj) => obj is Integer other && other.value == value;
        public override int GetHashCode() => value;
        public override string ToString() => value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}
