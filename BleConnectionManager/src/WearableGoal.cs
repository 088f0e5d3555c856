
/*
 * Holds a wearable's goal settings as plain integer fields and renders them as text in two ways.
 * FormattedString gives one line of name:value pairs in field order, and Markdown gives a heading
 * followed by a bulleted list. isMoveTimeEnabled is computed from moveTimeMinutes on each read
 * rather than stored, so it cannot drift out of step with the interval.
 */
namespace BleConnectionManager
{
    /// <summary>
    /// Class to hold wearable goal profile
    /// </summary>
    public class WearableGoal : WearableBaseData
    {
        public int goalSteps;
        public int goalStepsWalk;
        public int goalStepsRun;
        public int goalStepsCycle;
        public int goalDistanceMeters;
        public int goalCaloriesConsumed;
        public int goalCaloriesBurned;
        public int moveTimeMinutes;
        /// <summary>
        /// The move alert window is kept as separate hour and minute fields, and Markdown joins
        /// each pair as hour:minute with only the minute zero-padded.
        /// </summary>
        public int moveAlertStartHour;
        public int moveAlertStartMinute;
        public int moveAlertEndHour;
        public int moveAlertEndMinute;
        /// <summary>
        /// Move alerts count as enabled only when a positive interval in minutes is set.
        /// </summary>
        public bool isMoveTimeEnabled
        {
            get { return moveTimeMinutes > 0; }
        }

        public WearableGoal() { }

        public string FormattedString()
        {
            // Prints all twelve fields but not isMoveTimeEnabled, which only the Markdown output
            // includes.
            return string.Format("goalSteps:{0} goalStepsWalk:{1} goalStepsRun:{2} goalStepsCycle:{3} goalDistanceMeters:{4} goalCaloriesConsumed:{5} goalCaloriesBurned:{6} moveTimeMinutes:{7} moveAlertStartHour:{8} moveAlertStartMinute:{9} moveAlertEndHour:{10} moveAlertEndMinute:{11}", goalSteps, goalStepsWalk, goalStepsRun, goalStepsCycle, goalDistanceMeters, goalCaloriesConsumed, goalCaloriesBurned, moveTimeMinutes, moveAlertStartHour, moveAlertStartMinute, moveAlertEndHour, moveAlertEndMinute);
        }

        public override string Markdown()
        {
            // Minutes are padded to two digits, so 9 and 5 are shown as 9:05.
            return $"###Goal Results:\n* Total Steps: {goalSteps}\n* Walk Steps: {goalStepsWalk}\n* Run Steps: {goalStepsRun}\n* Cycle Steps: {goalStepsCycle}\n* Distance(m): {goalDistanceMeters}\n* Cals Consumed: {goalCaloriesConsumed}\n* Cals Burned: {goalCaloriesBurned}\n* Move Time Enabled: {isMoveTimeEnabled}\n* Move Time Minutes: {moveTimeMinutes}\n* Move Alert Start: {moveAlertStartHour}:{string.Format("{0:D2}", moveAlertStartMinute)}\n* Move Alert End: {moveAlertEndHour}:{string.Format("{0:D2}", moveAlertEndMinute)}";
        }
    }
}
