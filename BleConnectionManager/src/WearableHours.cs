using System.Collections.Generic;

namespace BleConnectionManager
{
    /// <summary>
    /// The hours of one day's hour file.
    /// </summary>
    public class WearableHours : WearableBaseData
    {
        public int day;
        public int month;
        public int year;
        public List<WearableHour> hours = new List<WearableHour>();
    }
}
