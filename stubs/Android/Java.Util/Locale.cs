// Stands in for Java.Util.Locale (Mono.Android): a language and country.
using System.Globalization;

namespace Java.Util
{
    public sealed class Locale : Java.Lang.Object
    {
        public static readonly Locale English = new Locale("en", "");

        public Locale(string language, string country)
        {
            Language = language;
            Country = country;
        }

        public string Language { get; }
        public string Country { get; }

        public static Locale Default => new Locale(CultureInfo.CurrentCulture.TwoLetterISOLanguageName, new RegionInfo(CultureInfo.CurrentCulture.Name == "" ? "US" : CultureInfo.CurrentCulture.Name).TwoLetterISORegionName);

        internal CultureInfo Culture => CultureInfo.GetCultureInfo(string.IsNullOrEmpty(Country) ? Language : Language + "-" + Country);

        public override string ToString() => string.IsNullOrEmpty(Country) ? Language : Language + "_" + Country;
    }
}
