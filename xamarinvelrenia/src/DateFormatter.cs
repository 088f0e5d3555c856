/*
 * Builds short date labels from fixed English day and month abbreviations, independent of the
 * current culture. getDayMonthDay and getMonthDay join the abbreviations with an unpadded day
 * number. getDay and GetDay give a weekday alone, and GetMonth a month alone. The spellings differ
 * between methods: getDayMonthDay uses TUES and THURS, getDay uses Tues and Thurs, and GetDay uses
 * TUE and THU.
 */
using System;

namespace xamarinvelrenia
{
	public class DateFormatter
	{
		/// <summary>
		/// Uses today's local date. For example, Tuesday 5 March gives "TUES, MAR 5", with no
		/// leading zero on the day.
		/// </summary>
		public static string getDayMonthDay()
		{
			string returnString = "";
			if (DateTime.Today.DayOfWeek == DayOfWeek.Sunday)
			{
				returnString += "SUN, ";
			}
			else if (DateTime.Today.DayOfWeek == DayOfWeek.Monday)
			{
				returnString += "MON, ";
			}
			else if (DateTime.Today.DayOfWeek == DayOfWeek.Tuesday)
			{
				returnString += "TUES, ";
			}
			else if (DateTime.Today.DayOfWeek == DayOfWeek.Wednesday)
			{
				returnString += "WED, ";
			}
			else if (DateTime.Today.DayOfWeek == DayOfWeek.Thursday)
			{
				returnString += "THURS, ";
			}
			else if (DateTime.Today.DayOfWeek == DayOfWeek.Friday)
			{
				returnString += "FRI, ";
			}
			else if (DateTime.Today.DayOfWeek == DayOfWeek.Saturday)
			{
				returnString += "SAT, ";
			}

			// DateTime.Month is always 1 to 12, so a month abbreviation is always appended.
			switch (DateTime.Today.Month)
			{
			case 1:
				returnString += "JAN";
				break;
			case 2:
				returnString += "FEB";
				break;
			case 3:
				returnString += "MAR";
				break;
			case 4:
				returnString += "APR";
				break;
			case 5:
				returnString += "MAY";
				break;
			case 6:
				returnString += "JUN";
				break;
			case 7:
				returnString += "JUL";
				break;
			case 8:
				returnString += "AUG";
				break;
			case 9:
				returnString += "SEP";
				break;
			case 10:
				returnString += "OCT";
				break;
			case 11:
				returnString += "NOV";
				break;
			case 12:
				returnString += "DEC";
				break;
			}

			returnString += " " + DateTime.Today.Day;

			return returnString;
		}

		/// <summary>
		/// Gives a mixed-case weekday name such as "Wed". ToDifferenceStr uses it for gaps of two
		/// to six days.
		/// </summary>
		public static string getDay(DateTime date)
		{
			string returnString = "";
			
			if (date.DayOfWeek == DayOfWeek.Sunday)
			{
				returnString += "Sun";
			}
			else if (date.DayOfWeek == DayOfWeek.Monday)
			{
				returnString += "Mon";
			}
			else if (date.DayOfWeek == DayOfWeek.Tuesday)
			{
				returnString += "Tues";
			}
			else if (date.DayOfWeek == DayOfWeek.Wednesday)
			{
				returnString += "Wed";
			}
			else if (date.DayOfWeek == DayOfWeek.Thursday)
			{
				returnString += "Thurs";
			}
			else if (date.DayOfWeek == DayOfWeek.Friday)
			{
				returnString += "Fri";
			}
			else if (date.DayOfWeek == DayOfWeek.Saturday)
			{
				returnString += "Sat";
			}
			
			return returnString;
		}

		/// <summary>
		/// The index follows DayOfWeek numbering with 0 as Sunday. Any value outside 0 to 6 also
		/// yields "SUN".
		/// </summary>
		public static string GetDay(int index)
		{
			switch (index)
			{
				case 0:
					return "SUN";
				case 1:
					return "MON";
				case 2:
					return "TUE";
				case 3:
					return "WED";
				case 4:
					return "THU";
				case 5:
					return "FRI";
				case 6:
					return "SAT";
			}
			return "SUN";
		}

		/// <summary>
		/// Uses the same month abbreviations without a weekday, so 5 March gives "MAR 5".
		/// </summary>
		public static string getMonthDay(DateTime date)
		{
			string returnString = "";

			switch (date.Month)
			{
			case 1:
				returnString += "JAN";
				break;
			case 2:
				returnString += "FEB";
				break;
			case 3:
				returnString += "MAR";
				break;
			case 4:
				returnString += "APR";
				break;
			case 5:
				returnString += "MAY";
				break;
			case 6:
				returnString += "JUN";
				break;
			case 7:
				returnString += "JUL";
				break;
			case 8:
				returnString += "AUG";
				break;
			case 9:
				returnString += "SEP";
				break;
			case 10:
				returnString += "OCT";
				break;
			case 11:
				returnString += "NOV";
				break;
			case 12:
				returnString += "DEC";
				break;
			}
			
			returnString += " " + date.Day;
			
			return returnString;
		}

		/// <summary>
		/// Returns the month abbreviation only. It is never empty, because every value of Month is
		/// covered.
		/// </summary>
		public static string GetMonth(DateTime date)
		{

			string returnString = "";
			
			switch (date.Month)
			{
			case 1:
				returnString += "JAN";
				break;
			case 2:
				returnString += "FEB";
				break;
			case 3:
				returnString += "MAR";
				break;
			case 4:
				returnString += "APR";
				break;
			case 5:
				returnString += "MAY";
				break;
			case 6:
				returnString += "JUN";
				break;
			case 7:
				returnString += "JUL";
				break;
			case 8:
				returnString += "AUG";
				break;
			case 9:
				returnString += "SEP";
				break;
			case 10:
				returnString += "OCT";
				break;
			case 11:
				returnString += "NOV";
				break;
			case 12:
				returnString += "DEC";
				break;
			}
			
			return returnString;
		}
}
}
