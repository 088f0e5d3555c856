// Stand-in for Java.Lang.Integer (Mono.Android): java.lang.Integer, here its static parse.
using System;
using System.Globalization;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed class Integer : Object
    {
        // Decimal digits with an optional leading sign, nothing else; anything else is a NumberFormatException.
        public static int ParseInt(string @string)
        {
            int value;
            if (@string == null || !int.TryParse(@string, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out value))
                throw new NumberFormatException("Invalid int: \"" + @string + "\"");
            return value;
        }
    }
}
