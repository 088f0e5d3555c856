/*
 * Formats an elapsed time as a short label. For gaps of two days or more, it uses the given date.
 */
using System;

namespace xamarinvelrenia
{
	public static class TimeSpanExtension
	{
		public static string ToDifferenceStr(this TimeSpan ts, DateTime date)
		{
			if (ts == TimeSpan.MaxValue || ts == TimeSpan.MinValue)
			{
				return "Sometime";
			}
			
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			// Checks run from the largest unit down, and the first match wins. 3h20m gives "3h",
			// and 10 days gives the month and day of date. A span under one second, or a negative
			// one, gives an empty string.
			if (ts.Days >= 7)
			{
				stringBuilder.Append(DateFormatter.getMonthDay(date));
			}
			else if (ts.Days == 1)
			{
				stringBuilder.Append("1d");
			}
			else if (ts.Days > 1)
			{
				stringBuilder.Append(DateFormatter.getDay(date));
			}
			else if (ts.Hours == 1)
			{
				stringBuilder.Append("1h");
			}
			else if (ts.Hours > 1)
			{
				stringBuilder.Append(ts.Hours + "h");
			}
			else if (ts.Minutes == 1)
			{
				stringBuilder.Append("1min");
			}
			else if (ts.Minutes > 1)
			{
				stringBuilder.Append(ts.Minutes + "min");
			}
			else if (ts.Seconds == 1)
			{
				stringBuilder.Append("1s");
			}
			else if (ts.Seconds > 1)
			{
				stringBuilder.Append(ts.Seconds + "s");
			}
			
			return stringBuilder.ToString();
		}
	}
}
