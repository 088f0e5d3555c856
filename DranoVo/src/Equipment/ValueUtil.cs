using System;

namespace Equipment
{
    /// <summary>
    /// A console value that has not been reported holds DefaultValue.
    /// </summary>
    public static class ValueUtil
    {
        public const double DefaultValue = -5000d;

        /// <summary>
        /// True when the value lies within tolerance of DefaultValue, that is, when it was never set.
        /// </summary>
        public static bool IsDefaultValue(double value, double tolerance)
        {
            return Math.Abs(value - DefaultValue) < tolerance;
        }
    }
}
