using System;

namespace DrateNex {
    public static class WorkoutUtil {
        public const double DefaultMaxResistance = 24;

        /// <summary>
        /// Formula that returns
        /// Converts resistance fom the user's view to Incline for ifit view.
        /// </summary>
        /// <param name="resistance">Resistance.</param>
        public static double ResistanceToIncline(double resistance, double maxResistance) {
            // uses max Resistance 24 as a "Calibrator", values were verified as correct
            maxResistance *= .75;
            resistance /= maxResistance;
            // 0 to 1 inclusive
            resistance = Math.Min(resistance, 1.0);
            resistance = Math.Max(resistance, 0.0);
            // -10 to 20
            resistance *= 30;
            resistance -= 10;
            return resistance;
        }

        /// <summary>
        /// Formula that takes rpm and converts to mps
        /// </summary>
        /// <param name="rpm">Rpm.</param>
        public static double RpmToMps(double rpm) {
            // Zero and negative values are returned unchanged.
            if (rpm <= 0) {
                return rpm;
            }
            double maxMph = 5.36448;
            int maxRpm = 130;
            // 130 rpm maps to 5.36448 m/s; 65 rpm gives about 2.68 m/s.
            return rpm / maxRpm * maxMph;
        }

        /// <summary>
        /// Formula that takes the mps and converts to rpm
        /// </summary>
        /// <param name="mps">Mps.</param>
        public static double MpsToRpm(double mps) {
            // Speeds below 0.02 m/s are passed through unchanged, so standing still does not
            // become 40 rpm.
            if (Math.Abs(mps) < .02) {
                return mps;
            }
            double maxMph = 5.36448;
            int minRpm = 40;
            int maxRpm = 130 - minRpm;
            if (mps > maxMph) {
                mps = maxMph;
            }
            // Any speed above that maps into 40 to 130 rpm; 2.68224 m/s gives 85 rpm.
            return mps / maxMph * maxRpm + minRpm;
        }

        /// <summary>
        /// Formula that converts an incline value (-10 to 20) to the user's resistance value.
        /// Takes in incline and converts it to a resistance from 0 to maxResistance.
        /// </summary>
        /// <param name="incline">Incline.</param>
        public static double InclineToResistance(double incline, double maxResistance) {
            double maxSlope = 20;
            double minSlope = -10;
            incline = Math.Max(incline, minSlope);
            incline = Math.Min(incline, maxSlope);
            incline += 10;
            incline /= 30;

            // calibration
            // I.E. 20 incline would be at about 18/24
            incline *= .75;
            incline *= maxResistance;
            return Math.Round(incline);
        }
    }
}
