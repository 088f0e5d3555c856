// Stands in for Java.Text.DecimalFormatSymbols (Mono.Android): the separators and signs of a locale.
using System.Globalization;

namespace Java.Text
{
    public class DecimalFormatSymbols : Java.Lang.Object
    {
        internal DecimalFormatSymbols(CultureInfo culture) { Culture = culture; }

        internal CultureInfo Culture { get; }

        public static DecimalFormatSymbols GetInstance(Java.Util.Locale locale) => new DecimalFormatSymbols(locale.Culture);
    }
}
