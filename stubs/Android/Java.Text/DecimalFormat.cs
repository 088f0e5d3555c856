// Stands in for Java.Text.DecimalFormat (Mono.Android): formats numbers by a pattern such as "0.##" or "00",
// rounding half to even as Java does.
using System;
using System.Globalization;

namespace Java.Text
{
    public class DecimalFormat : Java.Lang.Object
    {
        readonly string _pattern;
        readonly CultureInfo _culture;
        readonly int _maxFraction;

        public DecimalFormat(string pattern) : this(pattern, new DecimalFormatSymbols(CultureInfo.CurrentCulture)) { }

        public DecimalFormat(string pattern, DecimalFormatSymbols symbols)
        {
            _pattern = pattern;
            _culture = symbols.Culture;
            var dot = pattern.IndexOf('.');
            _maxFraction = dot < 0 ? 0 : pattern.Length - dot - 1;
        }

        public string Format(double number) => Math.Round(number, _maxFraction, MidpointRounding.ToEven).ToString(_pattern, _culture);
        public string Format(long number) => number.ToString(_pattern, _culture);
    }
}
