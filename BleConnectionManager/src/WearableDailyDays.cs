using System.Collections.Generic;

namespace BleConnectionManager
{
    /// <summary>
    /// The seven days of the band's day file.
    /// </summary>
    public class WearableDailyDays : WearableBaseData
    {
        public List<WearableDay> days;
    }
}
