using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.OS;

namespace DrateNex {
    /// <summary>
    /// TimeFormatter: Format Time Values from Seconds.
    /// </summary>
    public static class TimeFormatter {
        /// <summary>
        /// Format Time For Display w/o Parenthesis.
        /// </summary>
        /// <param name="totalSeconds">Total seconds.</param>
        public static string FormatTimeSeconds(int totalSeconds) {
            // Hours and minutes are split off first so that the remaining seconds are always below
            // 60; for example 3725 gives 1 hour, 2 minutes and 5 seconds.
            long hours = 0;
            long minutes = 0;

            if (totalSeconds >= 3600) {
                hours = totalSeconds / 3600;
                totalSeconds = totalSeconds - (int)(hours * 3600);
            }
            if (totalSeconds >= 60) {
                minutes = totalSeconds / 60;
                totalSeconds = (int)(totalSeconds - (minutes * 60));
            }
            long seconds = totalSeconds;

            // Two hours or more drops the seconds, so 7325 seconds shows as "2:02" and 3725
            // seconds as "1:02:05".
            if (hours > 1) {
                return string.Format("{0}:{1:00}", hours, minutes);
            }
            else if (hours > 0) {
                return string.Format("{0}:{1:00}:{2:00}", hours, minutes, seconds);
            }
            else if (minutes < 10) {
                return string.Format("{0}:{1:00}", minutes, seconds);
            }
            return string.Format("{0:00}:{1:00}", minutes, seconds);
        }

        /// <summary>
        /// Format Times for a Display.
        /// </summary>
        /// <returns>The time to so h:m:s of h:m</returns>.
        /// <param name="originalSeconds">Original seconds.</param>
        public static string FormatTimeStr(int originalSeconds) {
            return string.Format("({0})", FormatTimeStrNoParens(originalSeconds));
        }

        /// <summary>
        /// Format Time in h:m:s, h:m, m:s.
        /// </summary>
        /// <returns>The time...</returns>
        /// <param name="originalSeconds">Original seconds.</param>
        public static string FormatTimeStrNoParens(int originalSeconds) {
            // This returns only the pattern label for the value and uses the same hour thresholds
            // as FormatTimeSeconds, not the formatted time.
            long hours = 0;
            if (originalSeconds >= 3600) {
                hours = originalSeconds / 3600;
            }
            if (hours > 1) {
                return "h:m";
            }
            if (hours > 0) {
                return "h:m:s";
            }
            return "m:s";
        }
    }
}
