// Stands in for Android.Text.Format.DateFormat (Mono.Android): formats a date by a pattern such as "hh:mm:ss"
// (in the device's time zone).
namespace Android.Text.Format
{
    public class DateFormat : Java.Lang.Object
    {
        public static Java.Lang.ICharSequence Format(string inFormat, Java.Util.Date inDate) =>
            new Java.Lang.String(inDate.ToLocalDateTime().ToString(inFormat.Replace("a", "tt"), System.Globalization.CultureInfo.InvariantCulture));
    }
}
