/*
 * String keys for message types, grouped as workout controls, user controls, header summary
 * values, debug visibility, dialogs, login, and resistance, watts and rpm. Each value is the
 * lower-case form of its constant name except WorkoutPlaybackStatus, whose value is "status", so
 * search listeners and logs by the value rather than the name.
 */
namespace DrateNex {
    public static class MessageTypes {
        // Workout Controls
        public const string MetersLeft = "metersleft";
        public const string SecondsLeft = "secondsleft";
        public const string DistanceTime = "distancetime";
        public const string CaloriesPerHour = "caloriesperhour";

        public const string VerticalMetersNet = "verticalmetersnet";
        public const string VerticalMetersGain = "verticalmetersgain";

        // Controls the user can interact with
        public const string WorkoutPlaybackStatus = "status";
        public const string DisplayGraph = "displaygraph";

        // Info in Header Summary
        public const string TimeElapsed = "timeelapsed";
        public const string Speed = "speed";
        public const string AvgSpeed = "avgspeed";
        public const string Incline = "incline";
        public const string AvgIncline = "avgincline";
        /// <summary>
        /// DrawTrackCtrl and MapController both subscribe to this key through MessageManager, and
        /// both read Distance from a ConsoleValueManager.DistanceValueUpdateEvent payload, so
        /// senders on this key must pass that type.
        /// </summary>
        public const string Distance = "distance";
        public const string Calories = "calories";
        public const string HeartRate = "heartrate";
        public const string AvgHeartRate = "avgheartrate";

        public const string Laps = "laps";
        public const string Progress = "progress";

        // True or false if values are viewable.
        public const string DebugEnabled = "debugenabled";
        public const string DebugHeartRate = "debugheartrate";
        public const string DebugHeartRateAddress = "debugheartrateaddress";
        public const string LapTime = "laptime";

        // dialog functions
        public const string DialogCancelled = "dialogcancelled";
        public const string CompProvider = "compprovider";

        // login/logout/register
        public const string Login = "login";

        public const string Resistance = "resistance";

        public const string Watts = "watts";
        /// <summary>
        /// Averages such as AvgWatts, AvgSpeed and AvgIncline are separate keys, and AddListener
        /// takes one type at a time, so a listener must subscribe to each one apart.
        /// </summary>
        public const string AvgWatts = "avgwatts";

        public const string Rpm = "rpm";

        public const string ValuesWereUpdated = "valueswereupdated";
    }
}
