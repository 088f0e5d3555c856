/*
 * Labels ticks for a calorie target: the raw target sets the scale, units come from the cal string
 * resource, and intermediate values drop their fraction.
 */
using System;
using System.Text;

namespace DrateNex
{
    public class CalorieProgressBarHelper : TargetValueProgressBarHelper
    {
        public CalorieProgressBarHelper(IfitProgressBar progressBar)
            : base(progressBar)
        {
        }

        protected override string GetUnitsLabel()
        {
            return _progressBar.Context.GetString(Resource.String.cal);
        }

        protected override double GetTargetValue()
        {
            return _progressBar.TargetValue;
        }

        protected override string FormatIntermediateValue(double value)
        {
            // The cast truncates toward zero, so 249.7 is labelled "249".
            return Convert.ToString((int)value);

        }
    }
}
