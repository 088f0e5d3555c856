/*
 * Drives the bar for an open-ended distance, filling it once per 400-meter lap. A single tick at
 * the bar's right end shows the current lap with a singular or plural label. Progress values in
 * meters are split into a lap number and the fraction of the current lap before they reach the
 * bar. InitTicks creates the tick, starts at lap 1 and sets the foreground to full width.
 */
using System;
using System.Text;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Content.Res;

namespace DrateNex
{
    public class ManualProgressBarHelper : IfitProgressBarUpdater
    {
        /// <summary>
        /// Meters per lap; the fraction sent to the bar wraps back toward 0 at each multiple of
        /// this.
        /// </summary>
        protected static readonly int LAP_METERS = 400;

        /// <summary>
        /// Starts at 0, so the first UpdateLap(1) always refreshes the label.
        /// </summary>
        protected int _currentLap;
        protected IfitTickMark _ifitTickMark;
        protected string _lapLabel;

        protected IfitProgressBar _progressBar;
        protected Context _context;
        protected Resources _resources;

        public ManualProgressBarHelper(IfitProgressBar progressBar)
        {
            _progressBar = progressBar;
            _context = _progressBar.Context;
            _resources = _progressBar.Resources;
        }

        protected void SetupLayoutParams()
        {
            // Built from the current lap and label, which before the first UpdateTickUi are 0 and
            // no label; UpdateTickUi rewrites the text afterwards.
            _ifitTickMark = new IfitTickMark(_context, _currentLap + " " + _lapLabel);

            PreDrawListener preDraw = null;
            preDraw = new PreDrawListener(
                () => 
                {
                    _ifitTickMark.ViewTreeObserver.RemoveOnPreDrawListener(preDraw);
                    RelativeLayout.LayoutParams _tickLayoutParams =
                        (RelativeLayout.LayoutParams)_ifitTickMark.LayoutParameters;
                    _tickLayoutParams.AddRule(LayoutRules.AlignParentLeft);
                    // The left margin puts the tick's right edge at the bar's right end, using the
                    // widths measured at the tick's first pre-draw.
                    _tickLayoutParams.SetMargins((int)(_progressBar.ProgressBarWidth -
                            _ifitTickMark.MeasuredWidth), _tickLayoutParams.TopMargin,
                            _tickLayoutParams.RightMargin, _tickLayoutParams.BottomMargin);
                    _ifitTickMark.LayoutParameters = _tickLayoutParams;
                    _ifitTickMark.SetGravity(GravityFlags.CenterVertical);
                });
            _ifitTickMark.ViewTreeObserver.AddOnPreDrawListener(preDraw);
        }

        public void UpdateTickUi()
        {
            // Exactly 1 takes the singular string; 0 and every other count take the plural.
            int postFix = _currentLap == 1 ? Resource.String.lap : Resource.String.laps;
            _lapLabel = _context.GetString(postFix);

            if (_ifitTickMark != null)
            {
                _ifitTickMark.Text = _currentLap + " " + _lapLabel;
            }
        }

        public void InitTicks()
        {
            SetupLayoutParams();
            UpdateLap(1);
            UpdateTickUi();

            // The foreground starts at the full recorded width, which is 0 if the bar has not been
            // measured yet.
            RelativeLayout.LayoutParams foregroundParams = (RelativeLayout.LayoutParams)_progressBar.ForegroundView.LayoutParameters;
            if (foregroundParams == null)
            {
                foregroundParams = new RelativeLayout.LayoutParams((int)_progressBar.ProgressBarWidth, RelativeLayout.LayoutParams.MatchParent);
            }
            else 
            {
                foregroundParams.Width = (int)_progressBar.ProgressBarWidth;
            }

            _progressBar.ForegroundView.LayoutParameters = foregroundParams;
            _progressBar.TickRelativeLayout.AddView(_ifitTickMark);
        }

        public void UpdateProgress(double value)
        {
            // For example, 950 m gives lap 3 and a fraction of 150/400 = 0.375; exactly 400 m
            // gives lap 2 and 0.
            int lap = (int)(value / LAP_METERS) + 1;

            UpdateLap(lap);

            double progressPercent = (value % LAP_METERS) / LAP_METERS;

            _progressBar.UpdateProgressBar(progressPercent);
        }

        /// <summary>
        /// Same split as UpdateProgress, but the fraction is applied without animation.
        /// </summary>
        public void ForceUpdateProgress(double progress)
        {
            int lap = (int)(progress / LAP_METERS) + 1;

            UpdateLap(lap);

            double progressPercent = (progress % LAP_METERS) / LAP_METERS;

            _progressBar.ForceUpdateProgress(progressPercent);
        }

        private void UpdateLap(int lap)
        {
            if (lap != _currentLap)
            {
                _currentLap = lap;
                UpdateTickUi();
            }
        }
    }
}
