/*
 * Holds a list of timestamped sleep-state records, lets them be ordered by timestamp, and renders
 * them as a Markdown report.
 */
using System.Collections.Generic;
using System;

namespace BleConnectionManager
{
	public class WearableSleeps : WearableBaseData
	{
		public List<Sleep> sleeps;
		
		public class Sleep : IComparable
		{
			public Int32 year, month, day, hour, minute, sleepState;
			/// <summary>
			/// Orders this record against another chronologically by its year, month, day, hour and
			/// minute; a non-Sleep argument compares equal.
			/// </summary>
			public int CompareTo(object obj)
			{
				if(obj is Sleep)
				{
					Sleep other = (Sleep)obj;
					DateTime thisOne;
					try
					{
						// The other record is checked first, so if both have impossible dates (say
						// month 0) this one sorts first with -1.
						thisOne = new DateTime(other.year, other.month, other.day, other.hour, other.minute, 0);
					}
					catch (ArgumentOutOfRangeException)
					{
						return -1;
					}
					DateTime otherOne;
                    try
                    {
						otherOne = new DateTime(year, month, day, hour, minute, 0);
					}
					catch (ArgumentOutOfRangeException)
					{
						return 1;
					}
					return otherOne.CompareTo(thisOne);
				}
				return 0;
			}
		}
		
		public WearableSleeps()
		{
		}
		
		public override string Markdown()
		{
			string output = "### Sleep Results: ";
			foreach (Sleep sleep in sleeps) {
				// Minute is zero-padded, so 7 h 5 m shows as 7:05.
				string timestamp = string.Format("{0}/{1}/{2} {3}:{4:D2}", sleep.month, sleep.day, sleep.year, sleep.hour, sleep.minute);
				output += "\n\n**" + timestamp + ":** " + sleep.sleepState;
				// Only states 0, 1 and 2 get a label; any other value is shown as a bare number.
				if (sleep.sleepState == 0){
					output += " (woke up)";
				}
				if (sleep.sleepState == 1){
					output += " (entered light sleep)";
				}
				if (sleep.sleepState == 2){
					output += " (entered deep sleep)";
				}
			}
			
			return output;
		}
	}
	
	
	
}
