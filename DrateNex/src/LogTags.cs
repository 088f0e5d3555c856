/*
 * String constants used as logging tags, so every caller shares one spelling per area; LogUtil
 * logs under File.
 */
using System.IO;

namespace DrateNex {
    public static class LogTags {
        public const string Competitions = "Competitions";
        public const string Detail = "Detail";
        public const string ChatHead = "ChatHead";
        public const string Audio = "Audio";
        public const string Workout = "Workout";
        public const string BluetoothHeartRate = "Bluetooth";
        public const string Machine = "Machine";
        public const string WorkoutService = "WorkoutService";
        public const string Persistence = "Persistence";
        public const string Error = "Error";
        public const string Graphing = "Graphing";
        /// <summary>
        /// Logs show this tag's string value, not the constant name; BluetoothHeartRate and File
        /// also differ from their values.
        /// </summary>
        public const string Ble = "FrickBle";
        public const string Firmware = "Firmware";
        public const string File = "IfitFile";
    }
}
