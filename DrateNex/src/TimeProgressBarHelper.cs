/*
 * Labels ticks for a target in seconds: intermediate values are formatted as clock time, and each
 * tick's unit text is replaced by TimeFormatter output for that value.
 */
using System;
using System.Linq;
using Java.Text;
using Java.Lang;

namespace DrateNex
{
    public class TimeProgressBarHelper : TargetValueProgressBarHelper
    {
        public TimeProgressBarHelper(IfitProgressBar progressBar)
            : base(progressBar)
        {
        }

        protected override string GetUnitsLabel() 
        {
            return _progressBar.Context.GetString(Resource.String.label_seconds);
        }

        protected override double GetTargetValue()
        {
            return _progressBar.TargetValue;
        }

        protected override string FormatIntermediateValue(double value)
        {
            return GetTimeFromNumber((Int32)value);
            
        }

        /// <summary>
        /// The seconds units label is used only for the width estimate in UpdateTickUi; placed
        /// ticks show the formatter output instead.
        /// </summary>
        protected override int AddTick(double value, double maxLabelValue, string unitLabel)
        {
            unitLabel = TimeFormatter.FormatTimeStrNoParens((int)value);
            return base.AddTick(value, maxLabelValue, unitLabel);
        }

        /// <summary>
        /// Hours are unpadded and shown only when nonzero, while minutes and seconds always have
        /// two digits; for example 3725 gives "1:02:05" and 45 gives "00:45".
        /// </summary>
        private string GetTimeFromNumber(Int32 seconds)
        {
            DecimalFormat df = new DecimalFormat("00");
            StringBuilder sb = new StringBuilder();
            int hour = seconds / 3600;
            if (hour > 0) 
            {
                sb.Append(hour).Append(':');
                seconds = seconds - (hour * 3600);
            }

            Int32 minute = seconds / 60;
            if (minute > 0)
            {
                sb.Append(df.Format(minute)).Append(':');
                seconds = seconds - (minute * 60);
            } 
            else 
            {
                // A zero minute still prints "00:", so 3605 gives "1:00:05".
                sb.Append(df.Format(0)).Append(':');
            }
            sb.Append(df.Format(seconds));
            return sb.ToString();
        }
    }
}
