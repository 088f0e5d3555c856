/*
 * A tick mark made of a small line and a text label, inflated from one layout and recoloured
 * together so the whole tick reads as either covered or uncovered by the bar's foreground.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Graphics;

namespace DrateNex
{
    public class IfitTickMark : RelativeLayout
    {
        private View _tickView;
        private IfitTextView _tickerLabelTextView;
        /// <summary>
        /// Colour for ticks the foreground has not reached yet; the covered colour below is used
        /// once it has.
        /// </summary>
        public static readonly Color TICK_COLOR = Color.ParseColor("#FF929292");
        public static readonly Color TICK_COLOR_COVERED = Color.ParseColor("#FFFFFFFF");

        public IfitTickMark(Context context, string text) : base(context)
        {
            View.Inflate(context, Resource.Layout.view_tick_label, this);
            _tickView = FindViewById(Resource.Id.tickView);
            _tickerLabelTextView = FindViewById<IfitTextView>(Resource.Id.tickerLabelTextView);
            _tickerLabelTextView.Text = text;
        }

        public string Text 
        {
            get { return _tickerLabelTextView.Text; }
            set { _tickerLabelTextView.Text = value; }
        }

        public TextView LabelTextView 
        {
            get { return _tickerLabelTextView; }
        }

        public void SetColor(Android.Graphics.Color color) 
        {
            _tickerLabelTextView.SetTextColor(color);
            _tickView.SetBackgroundColor(color);
        }

        /// <summary>
        /// Takes a packed ARGB int and applies it to both the label text and the tick line, just
        /// like the Color overload.
        /// </summary>
        public void SetColor(int color) 
        {
            _tickerLabelTextView.SetTextColor(new Android.Graphics.Color(color));
            _tickView.SetBackgroundColor(new Android.Graphics.Color(color));
        }

    }
}
