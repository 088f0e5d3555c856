/*
 * Draws the draggable handle of a vertical slider: a value readout, a label, up and down step
 * buttons and a touch area. It holds no value of its own. Every button press and drag goes to the
 * owning ControlSliderView in Outer, which clamps the value, moves this view by its top margin and
 * writes the readout back through SetPosition. Outer must be assigned and SetListeners called
 * before input has any effect.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using DrateNex;
using System;

namespace Standalone
{
    public class ControlMovableSliderView : LinearLayout
    {
        /// <summary>
        /// Screen Y of the last touch event, so each Move or Up reports only the distance since the
        /// previous event rather than since the press.
        /// </summary>
        private float _previousY;
        private IfitTextView _value;
        private IfitTextView _label;
        private ImageButton _upButton;
        private LinearLayout _draggableArea;
        private ImageButton _downButton;

        public ControlSliderView Outer { get; set; }
        /// <summary>
        /// The owner uses this as the rounding step for a dragged position, and when it is below 1
        /// the owner shows the readout with one decimal.
        /// </summary>
        public float Precision { get; set; }
        public int SliderHeight { get; set; }

        public ControlMovableSliderView(Context context) : base(context)
        {
            Initialize();
        }

        public ControlMovableSliderView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public ControlMovableSliderView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize();
        }

        private void Initialize()
        {
            LayoutInflater.From(Context).Inflate(Resource.Layout.ControlMovableSliderView, this, true);
            _value = FindViewById<IfitTextView>(Resource.Id.ControlMovableSliderView_CurrentValue);
            _label = FindViewById<IfitTextView>(Resource.Id.ControlMovableSliderView_CurrentValueLabel);
            _upButton = FindViewById<ImageButton>(Resource.Id.ControlMovableSliderView_UpButton);
            _draggableArea = FindViewById<LinearLayout>(Resource.Id.ControlMovableSliderView_ButtonArea);
            _downButton = FindViewById<ImageButton>(Resource.Id.ControlMovableSliderView_DownButton);
            _value.Text = "0";
            _label.Text = "RANDOM TEXT";
        }

        public void SetLabel(string label)
        {
            _label.Text = label;
        }

        public void SetPosition(string position)
        {
            _value.Text = position;
        }

        /// <summary>
        /// Detaching a handler that is not attached does nothing, so this is harmless before
        /// SetListeners. Each SetListeners call adds another subscription, so the two calls should
        /// be paired.
        /// </summary>
        public void ClearListeners()
        {
            _upButton.Click -= UpPressed;
            _draggableArea.Touch -= TouchEvent;
            _downButton.Click -= DownPressed;
        }

        public void SetListeners()
        {
            _upButton.Click += UpPressed;
            _draggableArea.Touch += TouchEvent;
            _downButton.Click += DownPressed;
        }

        private void UpPressed(object sender, EventArgs e)
        {
            // Steps by the box-click step, not by this view's own Precision. The owner clamps the
            // result to its range and, because the press counts as let go, reports the new value.
            Outer.SetControlValue(Outer.CurrentValue + Outer.BoxClickPrecision, true);
        }

        private void TouchEvent(object sender, TouchEventArgs e)
        {
            // Deltas use RawY, which is in screen coordinates, because this view moves while it is
            // dragged and view-local Y would shift under the finger. Example: Down at 400 records
            // 400, Move to 430 sends 30 as not let go, and Up at 440 sends 10 as let go, which
            // makes the owner snap the handle to the rounded value.
            switch (e.Event.Action)
            {
                case MotionEventActions.Down:
                    Outer.IsSliding = true;
                    _previousY = e.Event.RawY;
                    break;
                case MotionEventActions.Move:
                    {
                        Outer.IsSliding = true;
                        var yAfterTouch = e.Event.RawY;
                        Outer.SliderMoved((int)(yAfterTouch - _previousY), false);
                        _previousY = yAfterTouch;
                        break;
                    }
                case MotionEventActions.Up:
                    {
                        Outer.IsSliding = false;
                        var yAfterTouch = e.Event.RawY;
                        Outer.SliderMoved((int)(yAfterTouch - _previousY), true);
                        _previousY = yAfterTouch;
                        break;
                    }
            }
        }

        private void DownPressed(object sender, EventArgs e)
        {
            Outer.SetControlValue(Outer.CurrentValue - Outer.BoxClickPrecision, true);
        }

        protected override void OnSizeChanged(int xNew, int yNew, int xOld, int yOld)
        {
            base.OnSizeChanged(xNew, yNew, xOld, yOld);
            // Records the laid-out height whenever the view is resized.
            SliderHeight = yNew;
        }
    }
}
