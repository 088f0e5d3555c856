namespace BleConnectionManager
{
    /// <summary>
    /// Activity totals as a band keeps them: calories, steps and distances by activity, and heart rate.
    /// </summary>
    public class WearableTotals : WearableBaseData
    {
        public int caloriesConsumed;
        public int caloriesBurned;
        public int stepsTotal;
        public int stepsWalk;
        public int stepsRun;
        public int stepsCycle;
        public int stepsOther;
        public int distanceMetersTotal;
        public int distanceMetersWalk;
        public int distanceMetersRun;
        public int heartRateBpm;
    }
}
