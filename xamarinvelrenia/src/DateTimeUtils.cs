using System;
using System.Globalization;

namespace xamarinvelrenia
{
	public class DateTimeUtils {
		
		// **************************************
		// Utility functions that are good to
		// know but shouldn't be used by others
		// **************************************
		
		private static TimeSpan _localUtcOffset;
		private static TimeZoneInfo tzInfo;
		
		// It's more correct to use TimeZoneInfo.ConvertTime(), but it's insanely slow
		// So use the timespan, but include specific handling for DST.
		public static DateTime ToLocalTime(DateTime date)
		{
			// If the TimeZone changes, we need to recalculate the utc offset
			if (tzInfo != TimeZoneInfo.Local) {
				tzInfo = TimeZoneInfo.Local;
				_localUtcOffset = new TimeSpan(); // reset to default, which means it needs to be recalculated
			}
			if (_localUtcOffset == new TimeSpan()) {
				DateTime dtime = DateTime.Now.ToUniversalTime();
				_localUtcOffset = dtime.ToLocalTime() - dtime;
			}
			
			// UTC dates are automatically converted to their Local representation
			if (date.Kind != DateTimeKind.Local) {
				return DateTime.SpecifyKind(date + _localUtcOffset, DateTimeKind.Local);
			} 
			
			return date;
		}
		
		public static DateTime Min(DateTime date1, DateTime date2)
		{
			return date1 < date2 ? date1 : date2;
		}
		
		public static DateTime Max(DateTime date1, DateTime date2)
		{
			return date1 > date2 ? date1 : date2;
		}
		
		public static int UnixTimeNow()
		{
			var timeSpan = (DateTime.UtcNow - new DateTime (1970, 1, 1));
			// The fractional seconds are truncated.
			return (int)timeSpan.TotalSeconds;
		}
		
		public static bool IsTodayLocal(int unixTime) {
			DateTime date = DateTimeUtils.ToLocalTime(DateTimeUtils.UnixTimeToDateTime(unixTime));
			
			DateTime today = DateTime.Now;
			return today.Year == date.Year && today.Month == date.Month && today.Day == date.Day;
		}
		
		public static int DateTimeToUnixTime(DateTime date)
		{
			return (int)((date.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds);
		}
		
		public static long DateTimeToUnixTimeMilli(DateTime date)
		{
			return (long)((date.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds);
		}
		
		public static DateTime UnixTimeToDateTime(int seconds)
		{
			return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(seconds);
		}
		
		public static DateTime UnixTimeMilliToDateTime(long milliseconds)
		{
			return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(milliseconds);
		}
		
		public static int BeginningOfDayLocal(DateTime date)
		{
			// It's very fast to calculate this, but not every timezone has the same offset!
			int offset = (int)Math.Round((date.ToUniversalTime() - date.ToLocalTime()).TotalSeconds);
			// Integer division truncates toward zero, so for times before 1970 this rounds up, not
			// down.
			return (DateTimeUtils.DateTimeToUnixTime(date) - offset) / 86400 * 86400 + offset;
		}
		
		public static int EndOfDayLocal(DateTime date)
		{
			return BeginningOfDayLocal(date) + 86400;
		}
		
		public static DateTime DatePlusDays(DateTime date, int days)
		{
			return date.AddDays(days);
		}
		
		// Returns the Sunday of the week that lies the given number of weeks away
		public static DateTime DatePlusWeeks(DateTime date, int weeks)
		{
			// Sunday is 0, so a Wednesday (3) with weeks 1 moves forward 7 - 3 = 4 days, to the
			// following Sunday.
			int daysToSunday = (int)date.DayOfWeek;
			return date.AddDays(weeks * 7 - daysToSunday);
		}
		
		/// <summary>
		/// Always returns the first of the target month at midnight with Kind Unspecified. For
		/// example, November plus 3 gives February 1 of the next year.
		/// </summary>
		public static DateTime DatePlusMonths(DateTime date, int months)
		{
			int month = date.Month;
			int year = date.Year;
			
			int newMonth = month + months;
			
			// cycle months up and down until it's between 1 and 12
			while (newMonth > 12) {
				newMonth -= 12;
				year++;
			}
			while (newMonth <= 0) {
				newMonth += 12;
				year--;
			}
			
			return new DateTime(year, newMonth, 1, 0, 0, 0);
		}
		
		public static string WkdayMonthDay(DateTime date)
		{
			CultureInfo currentCulture = null;
			currentCulture = CultureInfo.CurrentUICulture;
			
			// Some cultures put a period after abbreviated names. Replacing ".," with "." avoids
			// showing both punctuation marks.
			string monthDay = date.ToString("ddd, MMM dd", currentCulture).ToUpper ();
			if(monthDay.Contains(".,"))
			{
				monthDay = monthDay.Replace(".,", ".");
			}
			return monthDay;
		}
		
		public static string MonthDayYear(DateTime date)
		{
			CultureInfo currentCulture = null;
			currentCulture = CultureInfo.CurrentUICulture;

			string monthDay = date.ToString("MMM d, yyyy", currentCulture);
			if (monthDay.Contains (".,")) {
				monthDay = monthDay.Replace (".,", ".");
			}

			return monthDay;
		}
		
		public static bool IsSameDate(DateTime date1, DateTime date2)
		{
			// Compares calendar fields only, ignoring Kind and time zone.
			return date1.Day == date2.Day && date1.Month == date2.Month && date1.Year == date2.Year;
		}
		
		public static double DaysApart(DateTime date1, DateTime date2)
		{
			int unixTime1 = DateTimeUtils.DateTimeToUnixTime(date1);
			int unixTime2 = DateTimeUtils.DateTimeToUnixTime(date2);
			
			// The result is fractional and never negative, in whatever order the dates are given.
			return Math.Abs(unixTime1 - unixTime2) / 86400.0;
		}
		
		// For convenience and sanity purposes, birthdays are always represented as UTC
		// This makes it easier to compare birthdays across timezones!
		
		private static DateTime UltimateToUniversalTime(DateTime oldDate)
		{
			// 2000 is used as an example. The year doesn't matter here, just month&day.
			var dstSafeUtc = new DateTime(2000, oldDate.Month, oldDate.Day, 0, 0, 0, DateTimeKind.Utc);
			var dstSafeLocal = dstSafeUtc.ToLocalTime();
			var dstSafeOffset = (dstSafeUtc - dstSafeLocal).TotalSeconds;
			
			return oldDate.AddSeconds(dstSafeOffset);
		}
		
		/// <summary>
		/// Expects "yyyy-M-d" with optional trailing text, such as "1990-07-04T00:00:00.000Z". Any
		/// rejected input returns January 1, 1991 UTC.
		/// </summary>
		public static DateTime BirthdayParse(string date)
		{
			const int defaultYear = 1991;
			// missing birthday, or date doesn't have enough characters (min 1885-1-1, 8 chars)
			if (date == null || date.Length < 8) {
				return new DateTime(defaultYear, 1, 1, 0, 0, 0, DateTimeKind.Utc);
			}
			
			// filter strings that are dirty (this can happen when you pass a datetime into this method, or if the string is malformed
			var strs = date.Split('-');
			if (strs.Length < 3) {
				return new DateTime(defaultYear, 1, 1, 0, 0, 0, DateTimeKind.Utc);
			}
			int intA, intB, intC;
			bool success = true;
			success &= Int32.TryParse(strs[0], out intA);
			success &= Int32.TryParse(strs[1], out intB);
			// Takes one or two leading day digits, so "4" and "04T..." both give day 4.
			if (strs[2].Length > 1 && Char.IsNumber(strs[2][1])) {
				success &= Int32.TryParse(strs[2].Substring(0, 2), out intC);
			} else {
				success &= Int32.TryParse(strs[2].Substring(0, 1), out intC);
			}
			
			// Years before 1885 are treated as invalid.
			if (intA < 1885 || !success) {
				return new DateTime(defaultYear, 1, 1, 0, 0, 0, DateTimeKind.Utc);
			}
			
			try {
				// An out-of-range month or day, such as month 13, throws here and falls back to
				// the default.
				return new DateTime(intA, intB, intC, 0, 0, 0, DateTimeKind.Utc);
			} catch {
				Console.WriteLine("Birthday parse critical error: " + date);
				return new DateTime(defaultYear, 1, 1, 0, 0, 0, DateTimeKind.Utc);
			}
		}
		
		public static string BirthdayToString(DateTime date)
		{
			// Pads to two digits, so March becomes "03".
			const string format = "00.##";
			string a = date.Year.ToString();
			string b = date.Month.ToString(format);
			string c = date.Day.ToString(format);
			return String.Format("{0}-{1}-{2}T00:00:00.000Z", a, b, c);
		}
	}
}
