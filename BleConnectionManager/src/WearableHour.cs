namespace BleConnectionManager
{
    /// <summary>
    /// One hour of totals from an hour file; hourIndicator is the hour of the day.
    /// </summary>
    public class WearableHour : WearableTotals
    {
        public int hourIndicator;

        public string FormattedString()
        {
            return string.Format("{0:D2}h: {1} steps, {2} cals out, {3} m", hourIndicator, stepsTotal, caloriesBurned, distanceMetersTotal);
        }
    }
}
