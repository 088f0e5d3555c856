/*
 * Combines a labelled box column and a draggable handle into a vertical value picker over an
 * integer range, with the top meaning the maximum. It owns the value. Taps, button steps and drags
 * all arrive through SetControlFromPercent or SetControlValue, which clamp to the range, update
 * the handle's readout and, once the user lets go, call OnValueUpdated. The handle's position is
 * its top margin, kept between 0 and _maxMargin. That margin is normally derived from the value,
 * but during a drag it follows the finger and the value follows the margin.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using System;

namespace Standalone
{
    public class ControlSliderView : RelativeLayout
    {
        private int _max;
        private int _min;
        private int _difference;
        /// <summary>
        /// Left and right margins in pixels, reapplied each time the handle's top margin changes.
        /// </summary>
        private int SLIDER_LEFT_RIGHT_MARGINS;
        /// <summary>
        /// The handle's current top margin in pixels. Drag deltas are added to it.
        /// </summary>
        private int _sliderCurrentTopMargin;
        /// <summary>
        /// Pixel travel of the handle: the top and bottom margin dimension minus the handle's
        /// height. Margin 0 is the maximum value and this margin is the minimum.
        /// </summary>
        private float _maxMargin;
        /// <summary>
        /// SliderMoved sets this so that the SetControlValue call it triggers leaves the handle
        /// where the finger put it. SetControlValue clears it.
        /// </summary>
        private bool _sliderMoved;

        private ControlSliderBoxesView _boxesView;
        private ControlMovableSliderView _sliderView;

        public int ValueMax
        {
            get
            {
                return _max;
            }
        }

        public int ValuesMin
        {
            get
            {
                return _min;
            }
        }

        public int ValueDifference
        {
            get
            {
                return _difference;
            }
        }

        public float CurrentValue { get; private set; }
        public bool IsSliding { get; set; }
        /// <summary>
        /// Called with the new value only for changes the user has finished, not for each drag step
        /// or for programmatic sets.
        /// </summary>
        public Action<float> OnValueUpdated { private get; set; }

        public float BoxClickPrecision
        {
            get
            {
                return _boxesView.Precision;
            }
            set
            {
                _boxesView.Precision = value;
            }
        }

        public float SliderDraggedPrecision
        {
            get
            {
                return _sliderView.Precision;
            }
            set
            {
                _sliderView.Precision = value;
            }
        }

        public float BoxesHeight
        {
            get
            {
                return _boxesView.ContainerHeight;
            }
        }

        public ControlSliderView(Context context) : base(context)
        {
            Initialize();
        }

        public ControlSliderView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public ControlSliderView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize();
        }

        private void Initialize()
        {
            LayoutInflater.From(Context).Inflate(Resource.Layout.ControlSliderView, this, true);
            _boxesView = FindViewById<ControlSliderBoxesView>(Resource.Id.ControlSliderView_BoxesView);
            _sliderView = FindViewById<ControlMovableSliderView>(Resource.Id.ControlSliderView_SliderView);
            _boxesView.Outer = this;
            _sliderView.Outer = this;
            SLIDER_LEFT_RIGHT_MARGINS = (int)Resources.GetDimension(Resource.Dimension.standaloneWorkoutBoxLeftRightMargin);
            _maxMargin = Resources.GetDimension(Resource.Dimension.standaloneWorkoutBoxTopBottomMargin) - Resources.GetDimension(Resource.Dimension.standaloneControlSliderHeight);
            // Taps land on half-units and drags on tenths. A drag precision below 1 also makes the
            // readout show one decimal.
            BoxClickPrecision = 0.5f;
            SliderDraggedPrecision = 0.1f;
            // Runs before any range is set, while min and max are both 0, so the value starts at
            // 0.
            SetControlValue(0);
        }

        private void UpdateMovableSliderTopMargin(int topMarginChange)
        {
            // The pixel delta is turned into a fraction so that clamping happens in one place.
            // Example: a margin of 100, a delta of 30 and a _maxMargin of 400 give 0.325, which is
            // a margin of 130.
            var percentFromTop = ((float)(_sliderCurrentTopMargin + topMarginChange)) / _maxMargin;
            SetMovableSliderTopMargin(percentFromTop);
        }

        private void SetMovableSliderTopMargin(float percentFromTop)
        {
            ViewGroup.MarginLayoutParams marginLayoutParameter = (ViewGroup.MarginLayoutParams)_sliderView.LayoutParameters;
            // Truncated to whole pixels, then clamped so the handle stays on the track.
            _sliderCurrentTopMargin = (int)(_maxMargin * percentFromTop);
            if (_sliderCurrentTopMargin < 0)
            {
                _sliderCurrentTopMargin = 0;
            }
            if (_sliderCurrentTopMargin > _maxMargin)
            {
                _sliderCurrentTopMargin = (int)_maxMargin;
            }
            marginLayoutParameter.SetMargins(SLIDER_LEFT_RIGHT_MARGINS, _sliderCurrentTopMargin, SLIDER_LEFT_RIGHT_MARGINS, 0);
            // Changed layout params take effect only after a new layout pass.
            _sliderView.RequestLayout();
        }

        private void UpdateSliderLocationFromValue()
        {
            // Example: max 20, min 0 and value 15 give (20 - 15) / 20 = 0.25, a quarter of the
            // track down from the top.
            var percentageFromTop = ((float)_max - CurrentValue) / _difference;
            SetMovableSliderTopMargin(percentageFromTop);
        }

        public void SetLabel(string label)
        {
            _sliderView.SetLabel(label);
        }

        public void SetMaxAndMin(int max, int min)
        {
            _max = max;
            _min = min;
            _difference = max - min;
            // Labels and handle position are refreshed before visibility is chosen. An empty or
            // inverted range hides the whole control.
            _boxesView.UpdateMaxMin();
            UpdateSliderLocationFromValue();
            if (_max <= _min)
            {
                HideSlider();
            }
            else
            {
                ShowSlider();
            }
        }

        public void HideSlider()
        {
            this.Visibility = ViewStates.Gone;
            _boxesView.Visibility = ViewStates.Gone;
            _sliderView.Visibility = ViewStates.Gone;
        }

        public void ShowSlider()
        {
            this.Visibility = ViewStates.Visible;
            _boxesView.Visibility = ViewStates.Visible;
            _sliderView.Visibility = ViewStates.Visible;
        }

        public void ClearListeners()
        {
            _boxesView.ClearListeners();
            _sliderView.ClearListeners();
        }

        public void SetListeners()
        {
            _boxesView.SetListeners();
            _sliderView.SetListeners();
        }

        public void SetControlValue(float controlValue, bool hasUserLetGo = false)
        {
            if (controlValue < _min)
            {
                controlValue = _min;
            }
            if (controlValue > _max)
            {
                controlValue = _max;
            }
            CurrentValue = controlValue;
            // The readout format follows the drag precision. Finer than 1 gives one decimal with
            // the shared US format, otherwise a whole number in the default culture.
            if (_sliderView.Precision < 1)
            {
                _sliderView.SetPosition(controlValue.ToString("0.0", DrateNex.UnitUtil.UsFormat));
            }
            else
            {
                _sliderView.SetPosition(controlValue.ToString("0"));
            }
            if (OnValueUpdated != null && hasUserLetGo)
            {
                OnValueUpdated.Invoke(controlValue);
            }
            // During a drag the handle keeps its pixel position instead of jumping to the rounded
            // value. The flag covers only this one call.
            if (_sliderMoved)
            {
                _sliderMoved = false;
                return;
            }
            UpdateSliderLocationFromValue();
        }

        public void SetControlFromPercent(float percentFromTop, float precision, bool hasUserLetGo)
        {
            // The fraction from the top times the range is the distance below the max, rounded to
            // a multiple of precision before it is subtracted. Example: max 20, min 0, 0.33 from
            // the top and precision 0.5 give 6.6, and 6.6 / 0.5 = 13.2 rounds to 13, so the value
            // is 20 - 6.5 = 13.5.
            var percentAboveMin = percentFromTop * ValueDifference;
            var control = (float)ValueMax;
            control -= (float)(Math.Round((double)(percentAboveMin / precision)) * precision);
            SetControlValue(control, hasUserLetGo);
        }

        public void SliderMoved(int pixelsMoved, bool hasUserLetGo)
        {
            // The flag must be set before SetControlFromPercent so that its SetControlValue does
            // not snap the handle mid-drag. The margin moves first so the value is read from the
            // clamped position.
            _sliderMoved = true;
            UpdateMovableSliderTopMargin(pixelsMoved);
            var percentFromTop = (1.0f * _sliderCurrentTopMargin) / _maxMargin;
            SetControlFromPercent(percentFromTop, _sliderView.Precision, hasUserLetGo);
            // On release the handle snaps to the position of the rounded value, which can differ
            // from where the finger lifted.
            if (hasUserLetGo)
            {
                UpdateSliderLocationFromValue();
            }
        }
    }
}
