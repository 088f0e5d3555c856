/*
 * Holds one snapshot of a console's workout values as doubles together with its state. The three
 * Default methods mark kph, grade or resistance as not reported.
 */
namespace Equipment
{
    /// <summary>
    /// The workout values a console reports. A value the console did not report holds
    /// ValueUtil.DefaultValue.
    /// </summary>
    public class ConsoleBasicInfo
    {
        public double Kph { get; set; }
        public double Grade { get; set; }
        public double AvgGrade { get; set; }
        public double DistanceMeters { get; set; }
        public double TimeSeconds { get; set; }
        public double Calories { get; set; }
        public double LapTimeSeconds { get; set; }
        public double Watts { get; set; }
        public double AvgWatts { get; set; }
        public double Resistance { get; set; }
        public double Rpm { get; set; }
        public double VerticalMetersGain { get; set; }
        public double VerticalMetersNet { get; set; }
        public double CurrentPulse { get; set; }
        public double AvgPulse { get; set; }
        public double MaxPulse { get; set; }
        /// <summary>
        /// This is the only value that is not a double.
        /// </summary>
        public ConsoleState CurrentState { get; set; }

        /// <summary>
        /// Only these three values have reset helpers; any other value is cleared by assigning
        /// ValueUtil.DefaultValue to it directly.
        /// </summary>
        public void DefaultKph()
        {
            Kph = ValueUtil.DefaultValue;
        }

        public void DefaultGrade()
        {
            Grade = ValueUtil.DefaultValue;
        }

        public void DefaultResistance()
        {
            Resistance = ValueUtil.DefaultValue;
        }
    }
}
