/*
 * A day of wearable heart-rate samples with their date and sampling interval. The samples are
 * grouped by hour when rendered as Markdown.
 */
using System.Collections.Generic;

namespace BleConnectionManager
{
    public class WearableHeartRate: WearableBaseData
    {
        public int day;
        public int month;
        public int year;
        public int timeBetweenEntries;
        public List<int> heartRates;
        
        public int EntriesPerHour { get
            {
                if(timeBetweenEntries == 0)
                {
                    return 0;
                }
                // The interval is treated as seconds; 86400 seconds per day gives samples per day,
                // and dividing by 24 gives samples per hour. An interval of 300 gives 86400 / 300
                // / 24 = 12. Integer division truncates.
                return 1440 * 60 / timeBetweenEntries / 24;
            }
        
        }

        public WearableHeartRate() { }

        public override string Markdown()
        {
            string returnStr = "## Heart Rate Results:\n\n" + "###Date: " + month + "/" + day + "/" + year + "\n\n";
            returnStr += "\n* timeBetweenEntries: " + timeBetweenEntries;

            for(int iHour = 0; iHour < 24; iHour++)
            {
                returnStr += "\n#### Hour " + iHour;
                for(int i = 0; i < EntriesPerHour; i++)
                {
                    // Samples are laid out hour by hour, so heartRates needs at least 24 ×
                    // EntriesPerHour entries for this loop.
                    returnStr += "\n* " + heartRates[(iHour * EntriesPerHour) + i] + " bpm";
                }
            }

            return returnStr;
        }
    }
}
