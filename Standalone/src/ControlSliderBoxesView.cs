/*
 * Shows a column of twelve value labels beside the slider and turns a tap on the column into a
 * value. ControlSliderView calls UpdateMaxMin when its range changes, and that fills the labels
 * from the owner's max and min. A released touch becomes a fraction of height measured from the
 * top, which goes to the owner's SetControlFromPercent with this view's Precision as the rounding
 * step. The height and width used for that come from OnSizeChanged.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using DrateNex;
using Android.Text;

namespace Standalone
{
    public class ControlSliderBoxesView : LinearLayout
    {
        /// <summary>
        /// Must match the number of label views in the layout, because GetLabelValue divides the
        /// range by it.
        /// </summary>
        private const int NUMBER_OF_BOXES = 12;

        private LinearLayout _container;
        private IfitTextView _0fromTop;
        private IfitTextView _1fromTop;
        private IfitTextView _2fromTop;
        private IfitTextView _3fromTop;
        private IfitTextView _4fromTop;
        private IfitTextView _5fromTop;
        private IfitTextView _6fromTop;
        private IfitTextView _7fromTop;
        private IfitTextView _8fromTop;
        private IfitTextView _9fromTop;
        private IfitTextView _10fromTop;
        private IfitTextView _11fromTop;

        /// <summary>
        /// Width and height in pixels, as last reported by OnSizeChanged, that bound which taps are
        /// accepted.
        /// </summary>
        public float ContainerWidth { get; set; }
        public float ContainerHeight { get; set; }
        public ControlSliderView Outer { get; set; }
        /// <summary>
        /// Rounding step for a tapped value. ControlSliderView sets it to 0.5 through
        /// BoxClickPrecision.
        /// </summary>
        public float Precision { get; set; }

        public ControlSliderBoxesView(Context context) : base(context)
        {
            Initialize();
        }

        public ControlSliderBoxesView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public ControlSliderBoxesView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize();
        }

        private void Initialize()
        {
            LayoutInflater.From(Context).Inflate(Resource.Layout.ControlSliderBoxesView, this, true);
            _container = FindViewById<LinearLayout>(Resource.Id.ControlSliderBoxesViewContainer);
            _0fromTop = FindViewById<IfitTextView>(Resource.Id.ControlSliderBoxesView0_FromTop);
            _1fromTop = FindViewById<IfitTextView>(Resource.Id.ControlSliderBoxesView1_FromTop);
            _2fromTop = FindViewById<IfitTextView>(Resource.Id.ControlSliderBoxesView2_FromTop);
            _3fromTop = FindViewById<IfitTextView>(Resource.Id.ControlSliderBoxesView3_FromTop);
            _4fromTop = FindViewById<IfitTextView>(Resource.Id.ControlSliderBoxesView4_FromTop);
            _5fromTop = FindViewById<IfitTextView>(Resource.Id.ControlSliderBoxesView5_FromTop);
            _6fromTop = FindViewById<IfitTextView>(Resource.Id.ControlSliderBoxesView6_FromTop);
            _7fromTop = FindViewById<IfitTextView>(Resource.Id.ControlSliderBoxesView7_FromTop);
            _8fromTop = FindViewById<IfitTextView>(Resource.Id.ControlSliderBoxesView8_FromTop);
            _9fromTop = FindViewById<IfitTextView>(Resource.Id.ControlSliderBoxesView9_FromTop);
            _10fromTop = FindViewById<IfitTextView>(Resource.Id.ControlSliderBoxesView10_FromTop);
            _11fromTop = FindViewById<IfitTextView>(Resource.Id.ControlSliderBoxesView11_FromTop);
        }

        public void ClearListeners()
        {
            _container.Touch -= TouchListener;
        }

        public void SetListeners()
        {
            _container.Touch += TouchListener;
        }

        private void TouchListener(object sender, TouchEventArgs e)
        {
            // Only the release is acted on, so sliding a finger across the boxes sets the value
            // once, where the finger lifts.
            if (e.Event.Action == Android.Views.MotionEventActions.Up)
            {
                var y = e.Event.GetY();
                var x = e.Event.GetX();
                // Coordinates are relative to the touched container, while the bounds are this
                // view's size. A release outside them is dropped rather than clamped to the
                // nearest edge.
                if (y < 0 || y > ContainerHeight || x < 0 || x > ContainerWidth)
                {
                    return;
                }
                // The top edge is fraction 0 and maps to the maximum. Example: height 600 and a
                // release at y 150 give 0.25, which the owner turns into max minus a quarter of
                // the range, rounded to Precision.
                Outer.SetControlFromPercent(y / ContainerHeight, Precision, true);
            }
        }

        public void UpdateMaxMin()
        {
            // The top box shows the maximum and the bottom box the minimum. The ten boxes between
            // step down by a twelfth of the range from the top, so the box just above the minimum
            // sits two twelfths above it.
            _0fromTop.Text = Outer.ValueMax.ToString();
            _1fromTop.Text = GetLabelValue(1).ToString();
            _2fromTop.Text = GetLabelValue(2).ToString();
            _3fromTop.Text = GetLabelValue(3).ToString();
            _4fromTop.Text = GetLabelValue(4).ToString();
            _5fromTop.Text = GetLabelValue(5).ToString();
            _6fromTop.Text = GetLabelValue(6).ToString();
            _7fromTop.Text = GetLabelValue(7).ToString();
            _8fromTop.Text = GetLabelValue(8).ToString();
            _9fromTop.Text = GetLabelValue(9).ToString();
            _10fromTop.Text = GetLabelValue(10).ToString();
            _11fromTop.Text = Outer.ValuesMin.ToString();
        }

        /// <summary>
        /// Value for a box counted from the top, in integer arithmetic: min plus (12 minus index)
        /// times the range, divided by 12, multiplying before dividing. Example: min 0 and max 120
        /// give box 1 as 11 * 120 / 12 = 110. With a range of 10, box 1 gives 110 / 12, truncated
        /// to 9.
        /// </summary>
        private int GetLabelValue(int boxCountFromTop)
        {
            var value = NUMBER_OF_BOXES - boxCountFromTop;
            value *= Outer.ValueDifference;
            value /= NUMBER_OF_BOXES;
            return Outer.ValuesMin + value;
        }

        protected override void OnSizeChanged(int xNew, int yNew, int xOld, int yOld)
        {
            base.OnSizeChanged(xNew, yNew, xOld, yOld);
            // Stored as floats so the tap fraction in TouchListener is a float division.
            ContainerHeight = yNew;
            ContainerWidth = xNew;
        }
    }
}
