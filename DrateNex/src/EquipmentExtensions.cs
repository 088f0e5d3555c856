/*
 * Turns a console reading into a one-line, comma-separated summary: each numeric metric is written
 * as label and value unless ValueUtil.IsDefaultValue reports it as default within a 0.1 tolerance,
 * and the mode is always written last.
 */
using System.Text;
using Equipment;

namespace DrateNex
{
    public static class EquipmentExtensions
    {
        private const string Format = "{0}: {1}";
        private const string Comma = ", ";

        public static string MakePretty(this Equipment.ConsoleBasicInfo info)
        {
            var sb = new StringBuilder();
            AppendIfNotDefault(sb, "Kph", info.Kph);
            AppendIfNotDefault(sb, "Grade", info.Grade);
            AppendIfNotDefault(sb, "AvgGrade", info.AvgGrade);
            AppendIfNotDefault(sb, "Distance", info.DistanceMeters);
            AppendIfNotDefault(sb, "Time", info.TimeSeconds);
            AppendIfNotDefault(sb, "Calories", info.Calories);
            AppendIfNotDefault(sb, "Lap Time", info.LapTimeSeconds);
            AppendIfNotDefault(sb, "Watts", info.Watts);
            AppendIfNotDefault(sb, "AvgWatts", info.AvgWatts);
            AppendIfNotDefault(sb, "Resistance", info.Resistance);
            AppendIfNotDefault(sb, "Rpm", info.Rpm);
            AppendIfNotDefault(sb, "VerticalGain", info.VerticalMetersGain);
            AppendIfNotDefault(sb, "VerticalNet", info.VerticalMetersNet);
            AppendIfNotDefault(sb, "Pulse", info.CurrentPulse);
            AppendIfNotDefault(sb, "AvgPulse", info.AvgPulse);
            AppendIfNotDefault(sb, "MaxPulse", info.MaxPulse);
            // Mode is appended unconditionally and without a trailing separator, so it closes the
            // string; if every metric is skipped the result is only the Mode entry.
            sb.AppendFormat(Format, "Mode", info.CurrentState);
            return sb.ToString();
        }

        /// <summary>
        /// Every kept value is followed by Comma, which is why Mode has to come after all of them;
        /// if only Kph 12.5 and Watts 150 are kept, the text reads "Kph: 12.5, Watts: 150, Mode: "
        /// followed by the state.
        /// </summary>
        private static void AppendIfNotDefault(StringBuilder sb, string label, double value)
        {
            if (!ValueUtil.IsDefaultValue(value, 0.1))
            {
                sb.AppendFormat(Format, label, value).Append(Comma);
            }
        }
    }
}
