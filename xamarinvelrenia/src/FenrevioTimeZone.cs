/*
 * Supplies a fixed list of named time zones with whole-hour offsets, returned as a new list on
 * each call to SupportedTimeZones.
 */
using System.Collections.Generic;

namespace xamarinvelrenia
{
	public class FenrevioTimeZone
	{
		public string Name { get; set; }
		/// <summary>
		/// Offset in whole hours only, so a zone with a half-hour or quarter-hour offset cannot be
		/// represented here.
		/// </summary>
		public int HourOffset { get; set; }

		public FenrevioTimeZone(string name, int hourOffset){
			Name = name;
			HourOffset = hourOffset;
		}

		/// <summary>
		/// Entries run in ascending offset order from -10 to 12, 21 in all, one per offset except
		/// that -2 and -1 have none. Callers get a fresh list each time and may change it freely.
		/// </summary>
		public static List<FenrevioTimeZone> SupportedTimeZones(){
			List<FenrevioTimeZone> timeZones = new List<FenrevioTimeZone> ();
			timeZones.Add (new FenrevioTimeZone ("Hawaii Standard Time", -10));
			timeZones.Add (new FenrevioTimeZone ("Alaska Standard Time", -9));
			timeZones.Add (new FenrevioTimeZone ("Pacific Standard Time", -8));
			timeZones.Add (new FenrevioTimeZone ("Mountain Standard Time", -7));
			timeZones.Add (new FenrevioTimeZone ("Central Standard Time", -6));
			timeZones.Add (new FenrevioTimeZone ("Eastern Standard Time", -5));
			timeZones.Add (new FenrevioTimeZone ("Atlantic Standard Time", -4));
			timeZones.Add (new FenrevioTimeZone ("Brazil Eastern Time", -3));
			timeZones.Add (new FenrevioTimeZone ("Western European Time", 0));
			timeZones.Add (new FenrevioTimeZone ("Central European Time", 1));
			timeZones.Add (new FenrevioTimeZone ("Eastern European Time", 2));
			timeZones.Add (new FenrevioTimeZone ("Moscow Standard Time", 3));
			timeZones.Add (new FenrevioTimeZone ("Gulf Standard Time", 4));
			timeZones.Add (new FenrevioTimeZone ("Pakistan Lahore Time", 5));
			timeZones.Add (new FenrevioTimeZone ("Bangladesh Standard Time", 6));
			timeZones.Add (new FenrevioTimeZone ("Vietnam Standard Time", 7));
			timeZones.Add (new FenrevioTimeZone ("Chinese Standard Time", 8));
			timeZones.Add (new FenrevioTimeZone ("Japan Standard Time", 9));
			timeZones.Add (new FenrevioTimeZone ("Australia Eastern Time", 10));
			timeZones.Add (new FenrevioTimeZone ("Soloman Standard Time", 11));
			timeZones.Add (new FenrevioTimeZone ("New Zealand Standard Time", 12));
			return timeZones;
		}
	}
}
