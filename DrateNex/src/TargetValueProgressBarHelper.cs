/*
 * Shared tick layout and progress handling for bars with a fixed target. Subclasses supply the
 * target, the units label and the number format. UpdateTickUi spaces intermediate ticks by how
 * many estimated tick widths fit the measured bar, then always adds a final tick at the target.
 * Each tick is placed and coloured in its own one-shot pre-draw callback, and that callback is
 * also where it joins the bar's colour-update list.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Content.Res;

namespace DrateNex
{
    public abstract class TargetValueProgressBarHelper:IfitProgressBarUpdater
    {
        protected IfitProgressBar _progressBar;
        protected Context _context;
        protected Resources _resources;

        /// <summary>
        /// Set after the first layout pass, so later passes clear the previous ticks first.
        /// </summary>
        private bool _isInitialized;

        protected TargetValueProgressBarHelper(IfitProgressBar progressBar)
        {
            _progressBar = progressBar;

            _context = _progressBar.Context;
            _resources = _progressBar.Resources;
        }

        protected abstract string GetUnitsLabel();
        protected abstract double GetTargetValue();
        protected abstract string FormatIntermediateValue(double value);

        public void UpdateTickUi()
        {

            if (_isInitialized)
            {
                _progressBar.TickRelativeLayout.RemoveAllViews();
                _progressBar.RemoveAllTickMarks();
            }

            double targetValue = GetTargetValue();
            string units = GetUnitsLabel();

            //Apprx the width of the last tick mark
            IfitTickMark templateTickMark = new IfitTickMark(_context, "WW.WW " + units);

            // The template label's measured text plus 30 dp serves as the width estimate for every
            // tick.
            double tickWidth = templateTickMark.LabelTextView.Paint.MeasureText(templateTickMark.LabelTextView.Text) +
                PxFromDp(30);

            // For example, a 600px bar with 150px ticks gives 4 ticks, and a target of 1000 gives
            // an interval of 250. If the bar is narrower than one tick the count is 0 and the
            // interval is set to 0.
            int tickCount = (int)Math.Floor(_progressBar.ProgressBarWidth / tickWidth);

            // Ceiling rounds the interval up: 1000 over 3 ticks gives 334, so the loop visits 334,
            // 668 and 1002, and only the first two are under the target.
            int tickInterval = tickCount > 0 ? (int)Math.Ceiling(targetValue / tickCount) : 0;
            int rightOffset = 0;

            for (int val = tickInterval; val <= targetValue && tickInterval != 0; val += tickInterval)
            {
                // Skips values within a third of an interval of the target, since the final tick
                // covers them; with target 1000 and interval 250 the limit is 916.7, so 250, 500
                // and 750 are added and 1000 is left to the final tick.
                if (val <= GetTargetValue() - tickInterval / 3.0)
                {
                    rightOffset = AddTick(val, targetValue, units);
                }
            }

            //If the final tick will overlap with others, remove the last tick
            if (rightOffset < tickWidth + PxFromDp(10))
            {
                _progressBar.RemoveLastTick();
            }

            AddTick(targetValue, targetValue, units);
            _isInitialized = true;
        }

        public void InitTicks()
        {
            UpdateTickUi();
        }

        public void UpdateProgress(double value)
        {
            // Takes a percentage, so 45 becomes 0.45 of the bar; tick colours are then checked
            // again against the new fraction.
            _progressBar.UpdateProgressBar(value / 100);
            _progressBar.UpdateTickMarkTextColors();

        }

        private float PxFromDp(int dp)
        {
            return _progressBar.Context.Resources.DisplayMetrics.Density * dp;
        }

        /// <summary>
        /// Right-aligns the tick label to the value's position on the bar and returns the space
        /// left to its right: value 250 of 1000 on a 600 px bar with an 80 px tick gives a left
        /// margin of 70 and returns 450.
        /// </summary>
        protected virtual int AddTick(double value, double maxLabelValue, string unitLabel)
        {
            string labelText = FormatIntermediateValue(value) + " " + unitLabel;

            IfitTickMark tickMark = new IfitTickMark(_context, labelText);
            int width =
                (int)(tickMark.LabelTextView.Paint.MeasureText(labelText) +
                PxFromDp(20));
            int leftMargin = (int)((value / maxLabelValue) * _progressBar.ProgressBarWidth - width);
            PreDrawListener preDraw = null;
            preDraw = new PreDrawListener(
                () => 
                {
                    tickMark.ViewTreeObserver.RemoveOnPreDrawListener(preDraw);
                    RelativeLayout.LayoutParams _tickLayoutParams =
                        (RelativeLayout.LayoutParams)tickMark.LayoutParameters;
                    _tickLayoutParams.Width = width;
                    _tickLayoutParams.AddRule(LayoutRules.AlignParentLeft);
                    _tickLayoutParams.SetMargins(
                        _tickLayoutParams.LeftMargin + leftMargin,
                        _tickLayoutParams.TopMargin,
                        _tickLayoutParams.RightMargin,
                        _tickLayoutParams.BottomMargin);
                    int rightEdge = width + _tickLayoutParams.LeftMargin;
                    tickMark.LayoutParameters = _tickLayoutParams;
                    tickMark.SetGravity(GravityFlags.CenterVertical);
                    // A tick counts as covered when its right edge lies left of the foreground's
                    // end, or when progress is complete.
                    tickMark.SetColor(
                        rightEdge < _progressBar.ProgressBarWidth * _progressBar.ProgressPercent ||
                            _progressBar.ProgressPercent >= 1.0 ? 
                            IfitTickMark.TICK_COLOR_COVERED : 
                            IfitTickMark.TICK_COLOR);

                    _progressBar.AddTickMarkToList(tickMark);
                });
            tickMark.ViewTreeObserver.AddOnPreDrawListener(preDraw);
            // The view is attached now, but the tick joins the bar's list only when its pre-draw
            // runs.
            _progressBar.AddTickMark(tickMark);
            return (int)(_progressBar.ProgressBarWidth - (leftMargin + width));
        }

        public void ForceUpdateProgress(double progress)
        {
            // The value is passed on unscaled, so here it is read as a fraction, unlike in
            // UpdateProgress.
            _progressBar.ForceUpdateProgress(progress);

        }



    }
}
