/*
 * Holds a date and time split into integer fields. FromDateTime copies the fields from a DateTime,
 * and FormattedString and Markdown both add 2000 back to the stored year.
 */
using System;

namespace BleConnectionManager
{
    /// <summary>
    /// Date and time with the year stored as years since 2000, so 2024 is held as 24.
    /// </summary>
    public class WearableTime : WearableBaseData
    {
        public int day;
        public int month;
        public int year;
        public int hour;
        public int minute;
        public int second;

        public WearableTime() { }

        public static WearableTime FromDateTime(DateTime date)
        {
            // A year before 2000 is stored as a negative number, so 1999 becomes -1.
            return new WearableTime
            {
                day = date.Day,
                month = date.Month,
                year = date.Year - 2000,
                hour = date.Hour,
                minute = date.Minute,
                second = date.Second
            };
        }

        public String FormattedString()
        {
            // Prints month/day/four-digit year, such as 03/07/2024 14:05:09.
            return String.Format("{0:D2}/{1:D2}/{2:D4} {3:D2}:{4:D2}:{5:D2}", month, day, 2000 + year, hour, minute, second);
        }

        public override string Markdown()
        {
            // Prints values without padding, so day 7 shows as 7 and not 07 as in FormattedString.
            return $"### Time Results\n\n* Date: {day}\n* Month: {month}\n* Year: {2000 + year}\n* Hour: {hour}\n* Minute: {minute}\n* Second: {second}";
        }
    }
}
