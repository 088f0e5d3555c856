/*
 * Shows progress as a coloured foreground over a background, with two indicator views and a row of
 * tick marks. The constructor inflates the layout, applies the attribute colours and label, and
 * registers a one-shot pre-draw listener that records the background's measured width and then
 * asks the updater to lay out ticks. Init stores the target and the updater and builds ticks.
 * UpdateProgress hands raw values to the updater, which converts them to fractions and calls
 * UpdateProgressBar; that animates the foreground and indicators in pixel steps on a background
 * task. Every tick position and covered colour derives from the recorded width, which stays 0
 * until the first pre-draw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Util;
using Android.Graphics;
using Android.Views.Animations;

namespace DrateNex
{
    public class IfitProgressBar : LinearLayout
    {
        /// <summary>
        /// Defaults used when the layout attributes set no foreground or background colour.
        /// </summary>
        protected static readonly Color FOREGROUND_COLOR = Color.ParseColor("#FF99CC00");
        protected static readonly Color BACKGROUND_COLOR = Color.ParseColor("#FFFFFFFF");

        protected View _foregroundView;
        protected View _backgroundView;
        protected View _topIndicatorView;
        protected View _bottomIndicatorView;
        protected RelativeLayout _tickRelativeLayout;
        protected IfitTextView _progressLabelTextView;

        protected IfitProgressBarUpdater _progressBarUpdater;

        protected List<IfitTickMark> _tickMarks;
        /// <summary>
        /// Held in a field so the callback can remove itself after its first run.
        /// </summary>
        protected PreDrawListener _preDraw;

        /// <summary>
        /// Target value handed to the updater by Init; the bar itself does not scale anything by
        /// it.
        /// </summary>
        protected double _targetValue;
        /// <summary>
        /// Last fraction of full width passed to UpdateProgressBar or ForceUpdateProgress; the next
        /// animation starts from it and tick colours are compared against it.
        /// </summary>
        protected double _lastProgressPercent;
        /// <summary>
        /// Background width in pixels, recorded at the first pre-draw and 0 before it; pixel
        /// positions here and in the helpers are this width times a fraction.
        /// </summary>
        protected double _progressBarWidth;

        public IfitProgressBar(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            View.Inflate(context, Resource.Layout.progress_bar, this);

            TypedArray typedArray = context.ObtainStyledAttributes(attrs, Resource.Styleable.IfitProgressBar);

            _progressLabelTextView = FindViewById<IfitTextView>(Resource.Id.progressLabelTextView);
            _progressLabelTextView.Text = typedArray.GetString(Resource.Styleable.IfitProgressBar_progressBarLabel);

            _foregroundView = FindViewById(Resource.Id.foregroundView);
            _foregroundView.SetBackgroundColor(
                typedArray.GetColor(
                    Resource.Styleable.IfitProgressBar_foregroundColor,
                    FOREGROUND_COLOR));
            _tickRelativeLayout = FindViewById<RelativeLayout>(Resource.Id.tickRelativeLayout);
            _topIndicatorView = FindViewById(Resource.Id.topIndicatorView);
            _bottomIndicatorView = FindViewById(Resource.Id.bottomIndicatorView);

            _backgroundView = FindViewById(Resource.Id.backgroundView);
            _backgroundView.SetBackgroundColor(
                typedArray.GetColor(
                    Resource.Styleable.IfitProgressBar_backgroundColor,
                    BACKGROUND_COLOR));

            // Runs once: the listener removes itself, records the measured width and, if Init has
            // already set an updater, rebuilds the ticks for that width.
            _preDraw = new PreDrawListener(
                () => 
                {
                    _backgroundView.ViewTreeObserver.RemoveOnPreDrawListener(_preDraw);
                    _progressBarWidth = _backgroundView.MeasuredWidth;
                    if (_progressBarUpdater != null)
                    {
                        _progressBarUpdater.UpdateTickUi();
                    }
                });
            _backgroundView.ViewTreeObserver.AddOnPreDrawListener(_preDraw);
            // Recycled only after every attribute has been read; the array must not be read after
            // this.
            typedArray.Recycle();

            _tickMarks = new List<IfitTickMark>();
        }

        public void Init(double targetValue, IfitProgressBarUpdater updater)
        {
            // InitTicks runs immediately with whatever width has been recorded so far; if the
            // first pre-draw comes later, the ticks are rebuilt there through UpdateTickUi.
            _targetValue = targetValue;
            _progressBarUpdater = updater;
            _progressBarUpdater.InitTicks();
        }

        //Getters
        public View ForegroundView
        {
            get { return _foregroundView; }
        }

        public View BackgroundView
        {
            get { return _backgroundView; }
        }

        public RelativeLayout TickRelativeLayout
        {
            get { return _tickRelativeLayout; }
        }

        public TextView ProgressLabelTextView
        {
            get { return _progressLabelTextView; }
        }

        public double TargetValue
        {
            get { return _targetValue; }
        }

        public double ProgressBarWidth
        {
            get { return _progressBarWidth; }
        }

        /// <summary>
        /// Attaches the view only; UpdateTickMarkTextColors reaches a tick only after
        /// AddTickMarkToList has added it.
        /// </summary>
        public void AddTickMark(IfitTickMark tickMark)
        {
            _tickRelativeLayout.AddView(tickMark);
        }

        public void AddTickMarkToList(IfitTickMark tickMark)
        {
            _tickMarks.Add(tickMark);
        }

        /// <summary>
        /// An index at or past the end returns null.
        /// </summary>
        public IfitTickMark GetTickMark(int index)
        {
            if (index < _tickMarks.Count)
            {
                return _tickMarks[index];
            }
            return null;
        }

        /// <summary>
        /// Progress that comes before Init (the owner inits on its first pre-draw) is dropped; the next one shows.
        /// </summary>
        public void UpdateProgress(double progress)
        {
            _progressBarUpdater?.UpdateProgress(progress);
        }

        private float PxFromDp(int dp)
        {
            // At density 2.0, 4 dp becomes 8 px.
            return Context.Resources.DisplayMetrics.Density * dp;
        }

        /// <summary>
        /// A smaller percent is recorded without animation, so the foreground keeps its width until
        /// a later call animates from the lower value: after 0.8 and then 0.2, a call with 0.3
        /// animates from 0.2 to 0.3.
        /// </summary>
        public void UpdateProgressBar(double percent) 
        {
            //Don't animate backwards
            if (percent >= _lastProgressPercent)
            {
                new AnimateForegroundProgressAsync(_lastProgressPercent, percent, this).Execute();
            }
            _lastProgressPercent = percent;
        }

        public void UpdateTickMarkTextColors()
        {
            foreach (IfitTickMark tickMark in _tickMarks)
            {
                // For example, a 100 px tick with a 200 px margin at density 2 gives 292; on a 600
                // px bar at 0.5 the limit is 300, so the tick is coloured as covered.
                int leftEdge = tickMark.Width + ((RelativeLayout.LayoutParams)tickMark.LayoutParameters).LeftMargin - (int) PxFromDp(4);

                tickMark.SetColor(
                        leftEdge < _progressBarWidth * _lastProgressPercent || _lastProgressPercent >= 1.0 ? 
                            IfitTickMark.TICK_COLOR_COVERED :
                            IfitTickMark.TICK_COLOR);

            }
        }

        public void RemoveAllTickMarks()
        {
            _tickMarks.Clear();
            _tickRelativeLayout.RemoveAllViews();
        }

        public void RemoveLastTick()
        {
            // Removes only the view of the last listed tick; an empty list does nothing.
            if (_tickMarks.Count > 0)
            {
                _tickRelativeLayout.RemoveView(_tickMarks[_tickMarks.Count - 1]);
            }
        }

        /// <summary>
        /// Moves the foreground and indicators from one fraction to another: pixel positions are
        /// computed and published on a worker thread, and each published position is applied in
        /// OnProgressUpdate on the UI thread.
        /// </summary>
        private class AnimateForegroundProgressAsync : AsyncTask<Java.Lang.Void, int, Java.Lang.Void>
        {
            /// <summary>
            /// With one step the loop publishes only the start position, i starting at 0. With N
            /// steps the last value in the loop is one step short of the end, so the end position
            /// is published once after the loop.
            /// </summary>
            private static readonly int DURATION_MILLIS = 1;

            double _startPercent;
            double _endPercent;

            private RelativeLayout.LayoutParams _foregroundParams;
            private LayoutParams _bottomIndicatorParams;
            private LayoutParams _topIndicatorParams;
            private IfitProgressBar _myParent;

            public AnimateForegroundProgressAsync(double startPercent, double endPercent, IfitProgressBar myParent)
                : base()
            {
                _startPercent = startPercent;
                _endPercent = endPercent;
                _myParent = myParent;

                // Without existing params, the foreground gets fresh ones at width 0 and full
                // height.
                _foregroundParams = (RelativeLayout.LayoutParams) _myParent._foregroundView.LayoutParameters;
                if (_foregroundParams == null)
                {
                    _foregroundParams = new RelativeLayout.LayoutParams(0, RelativeLayout.LayoutParams.MatchParent);
                }

                _bottomIndicatorParams = (LayoutParams) _myParent._bottomIndicatorView.LayoutParameters;
                _topIndicatorParams = (LayoutParams) _myParent._topIndicatorView.LayoutParameters;

            }

            protected override void OnProgressUpdate(params int[] @params)
            {
                _foregroundParams.Width = @params[0];
                _myParent._foregroundView.LayoutParameters = _foregroundParams;

                // Both indicators are placed at the published foreground width plus the same
                // offset dimension.
                _bottomIndicatorParams.LeftMargin = @params[0] + _myParent.Context.Resources
                    .GetDimensionPixelSize(Resource.Dimension.view_progress_bar_indicator_offset);
                _topIndicatorParams.LeftMargin = @params[0] + _myParent.Context.Resources
                    .GetDimensionPixelSize(Resource.Dimension.view_progress_bar_indicator_offset);

                _myParent._bottomIndicatorView.LayoutParameters = _bottomIndicatorParams;
                _myParent._topIndicatorView.LayoutParameters = _topIndicatorParams;
            }
            protected override Java.Lang.Void RunInBackground(params Java.Lang.Void[] @params)
            {
                // For example, a 600 px bar going from 0.25 to 0.5 gives 150 and 300 and a rate of
                // 150, and it publishes 150 and then 300.
                int startPos = (int)(_myParent._progressBarWidth * _startPercent);
                int stopPos = (int)(_myParent._progressBarWidth * _endPercent);
                double rate = (stopPos - startPos) / (double)DURATION_MILLIS;
 
                for (int i = 0; i < DURATION_MILLIS; i ++) 
                {
                    PublishProgress((int)(startPos + i * rate));
                    // An interrupted sleep is ignored and the loop carries on.
                    try 
                    {
                        Java.Lang.Thread.Sleep(1);
                    } 
                    catch (Java.Lang.InterruptedException) { }
                }
                PublishProgress(stopPos);
                return null;
            }
        }

        public double ProgressPercent
        {
            get { return _lastProgressPercent; }
        }

        /// <summary>
        /// Applies the fraction without animation, in either direction, at the foreground's next
        /// pre-draw; only the foreground width changes, not the indicators or the tick colours.
        /// </summary>
        public void ForceUpdateProgress(double progress)
        {
            // Recorded at once, so later animations and tick colours start from this value even
            // before the width is applied.
            _lastProgressPercent = progress;
            PreDrawListener forcePreDraw = null;
            forcePreDraw = new PreDrawListener(
                () => 
                {
                    _foregroundView.ViewTreeObserver.RemoveOnPreDrawListener(forcePreDraw);
                    RelativeLayout.LayoutParams forgroundParams = (RelativeLayout.LayoutParams)
                        _foregroundView.LayoutParameters;
                    if (forgroundParams == null)
                    {
                        forgroundParams = new RelativeLayout.LayoutParams(
                            0, RelativeLayout.LayoutParams.MatchParent);
                    }
                    forgroundParams.Width = (int) (_progressBarWidth * progress);
                    _foregroundView.LayoutParameters = forgroundParams;
                });
            _foregroundView.ViewTreeObserver.AddOnPreDrawListener(forcePreDraw);
        }

    }

    /// <summary>
    /// Adapts a C# action to Android's pre-draw callback; every caller in these files removes the
    /// listener inside the action, so it runs once.
    /// </summary>
    public class PreDrawListener : Java.Lang.Object, ViewTreeObserver.IOnPreDrawListener
    {
        System.Action _callback;

        public PreDrawListener(System.Action callback)
        {
            _callback = callback;
        }

        public bool OnPreDraw()
        {
            if (_callback != null)
            {
                _callback();
            }
            // Returning true lets the pending draw pass go ahead.
            return true;
        }
    }
}
