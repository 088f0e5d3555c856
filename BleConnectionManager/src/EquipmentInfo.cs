namespace BleConnectionManager
{
    /// <summary>
    /// A console's workout values as reported to the band listeners.
    /// </summary>
    public class EquipmentInfo : WearableBaseData
    {
        public double distance;
        public double runningTime;
        public double incline;
        public double resistance;
        public double kph;
        public double calories;

        public string FormattedString()
        {
            return string.Format("{0} kph, {1}% incline, {2} resistance, {3} m, {4} s, {5} cal", kph, incline, resistance, distance, runningTime, calories);
        }
    }
}
