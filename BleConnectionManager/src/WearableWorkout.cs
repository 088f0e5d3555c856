/*
 * Data for one workout reported by the wearable, with a Markdown rendering of its start and end
 * times, totals, speeds, and per-minute speed and heart-rate lists.
 */
using System.Collections.Generic;

namespace BleConnectionManager
{
	public class WearableWorkout : WearableBaseData
	{

		public int startYear;
		public int startMonth;
		public int startDay;
		public int startHour;
		public int startMinute;
		public int startSecond;

		public int endYear;
		public int endMonth;
		public int endDay;
		public int endHour;
		public int endMinute;
		public int endSecond;

		public int totalSteps;
		public int totalDistance;
		public int totalCaloriesBurned;

		public double averageSpeedKph;
		public double maxSpeedKph;

		public List<double> kphByMinute;
		public List<int> bpmByMinute;

		public WearableWorkout ()
		{
		}

		public override string Markdown() {
			string md = "### Workout Results: ";
			// D2 pads each part to at least two digits, in month/day/year order, so month 3 and
			// day 7 give "03/07"; a four-digit year is printed in full.
			md += string.Format("\n* start: {0:D2}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2}", startMonth, startDay, startYear, startHour, startMinute, startSecond);
			md += string.Format("\n* end: {0:D2}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2}", endMonth, endDay, endYear, endHour, endMinute, endSecond);
			md += "\n* steps: " + totalSteps;
			md += "\n* distance: " + totalDistance;
			md += "\n* cals burned: " + totalCaloriesBurned;
			md += "\n* average kph: " + averageSpeedKph;
			md += "\n* max kph: " + maxSpeedKph;
			md += "\n\n* minute breakdown below:";

			// The breakdown rows are written only when both lists are present, and they run to the
			// longer list: with 3 speeds and 2 pulse values, the third row shows only the speed.
			if (kphByMinute != null && bpmByMinute != null) {
				for (int i = 0; i < kphByMinute.Count || i < bpmByMinute.Count; i++) {
					md += "\n* ";
					if (i < kphByMinute.Count) {
						md += kphByMinute[i] + " kph";
					}

					if (i < bpmByMinute.Count) {
						md += " " + bpmByMinute[i] + " bpm";
					}
				}
			}

			return md;
		}
	}
}
