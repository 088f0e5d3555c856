/*
 * Holds the statistics of a time stress test and renders them as Markdown. The report lists the
 * notes, then a count of all-zero dates when there are any, then min/avg/max lines for delay,
 * year, month and day. It ends with the number of GetTime calls and each recorded time.
 */
using System;
using System.Collections.Generic;


namespace BleConnectionManager
{
	public class TimeStressTestResults : WearableBaseData
	{
		public List<string> Notes = new List<string>();

		public int NumberOfGetTimes = 0;

		/// <summary>
		/// Minimums start at the type's maximum so that any recorded value replaces them; if none
		/// is recorded, that maximum is what the report prints.
		/// </summary>
		public double MinDelay = Double.MaxValue;
		public double MaxDelay;
		public double AvgDelay;

		public double AvgYear;
		public double AvgMonth;
		public double AvgDay;

		public int MinYear = int.MaxValue;
		public int MaxYear;

		public int MinMonth = int.MaxValue;
		public int MaxMonth;

		public int MinDay = int.MaxValue;
		public int MaxDay;

		public int NumDateAllZero;
		public int NumPacketsSent;
		public int NumPacketsReturned;

		public List<WearableTime> Times = new List<WearableTime>();

		public TimeStressTestResults ()
		{
		}

		public override string Markdown() {
			string md = "### Time Stress Test Results:\n";
			foreach (string note in Notes) {
				md += "\n* " + note;
			}

			if (NumDateAllZero > 0) {
				md += "\n* date was 0/0/0 " + NumDateAllZero + " times";
			}

			md += "\n\n**Stats min/avg/max:**\n";

			// Only the delay line is fixed to two decimals; the year, month and day averages use
			// default double formatting.
			md += string.Format("\n* {0:0.00}/{1:0.00}/{2:0.00} Delay",  MinDelay, AvgDelay, MaxDelay);
			md += string.Format("\n* {0}/{1}/{2} Year",  MinYear, AvgYear, MaxYear);
			md += string.Format("\n* {0}/{1}/{2} Month",  MinMonth, AvgMonth, MaxMonth);
			md += string.Format("\n* {0}/{1}/{2} Day",  MinDay, AvgDay, MaxDay);
			md += string.Format("\n* {0} GetTime() calls",  NumberOfGetTimes);

			md += "\n\n### Times:\n";

			foreach (WearableTime time in Times) {
				md += "\n" + time.Markdown();
			}

			return md;
		}

	}
}
