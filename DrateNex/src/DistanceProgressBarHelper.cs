/*
 * Base for distance targets held in meters: a subclass supplies the conversion and the unit
 * abbreviation, the target is converted before ticks are spaced, and intermediate labels show up
 * to two decimals.
 */
using Java.Text;

namespace DrateNex
{
    public abstract class DistanceProgressBarHelper : TargetValueProgressBarHelper
    {
        /// <summary>
        /// Optional decimals drop trailing zeros, so 1.5 shows "1.5" and 2.0 shows "2".
        /// </summary>
        readonly DecimalFormat DF = new DecimalFormat("0.##");

        public DistanceProgressBarHelper(IfitProgressBar progressBar)
            : base(progressBar)
        {
        }

        protected override string GetUnitsLabel() 
        {
            return GetAbbreviatedDistanceUnit();
        }

        protected override double GetTargetValue()
        {
            return GetDistanceFromMeters(_progressBar.TargetValue);
        }

        protected override string FormatIntermediateValue(double value)
        {
            return DF.Format(value);
        }

        protected abstract double GetDistanceFromMeters(double targetValue);
        protected abstract string GetAbbreviatedDistanceUnit();
    }
}
