namespace BleConnectionManager
{
    /// <summary>
    /// One day of totals from the band's day file. The day-of-week constants index that file.
    /// </summary>
    public class WearableDay : WearableTotals
    {
        public static int Sunday = 0;
        public static int Monday = 1;
        public static int Tuesday = 2;
        public static int Wednesday = 3;
        public static int Thursday = 4;
        public static int Friday = 5;
        public static int Saturday = 6;

        public int month;
        public int day;
        public int year;
        public int weekday;

        public string FormattedString()
        {
            return string.Format("{0:D2}/{1:D2}/{2:D4}: {3} steps, {4} cals out, {5} m", month, day, year, stepsTotal, caloriesBurned, distanceMetersTotal);
        }
    }
}
