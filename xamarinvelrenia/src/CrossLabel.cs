/*
 * Adapts an Android TextView to the cross label calls. Alignment values are mapped onto Android
 * text alignments, and colors go through CrossColor's int conversions. OnClick forwards handlers
 * straight to the view's Click event. The implicit conversions wrap a TextView in a new CrossLabel
 * or unwrap it, and a View that is not a TextView becomes null.
 */
using System;
using Android.Views;
using Android.Widget;

namespace xamarinvelrenia
{
	public class CrossLabel : ICrossLabel, ICrossView, ICrossTextView
	{		

		public TextView TextView { get; set;}

		public CrossLabelAlignment TextAlignment {
			get { 
				// Each Android alignment the setter writes maps back to the same
				// CrossLabelAlignment, so Left → ViewStart → Left round-trips. TextStart and
				// TextEnd, which the setter never writes, are also read, and any alignment not
				// listed reads as Natural.
				switch(TextView.TextAlignment) {

				case Android.Views.TextAlignment.TextStart:
				case Android.Views.TextAlignment.ViewStart:
					return CrossLabelAlignment.Left;
				case Android.Views.TextAlignment.TextEnd:
				case Android.Views.TextAlignment.ViewEnd:
					return CrossLabelAlignment.Right;
				case Android.Views.TextAlignment.Center:
					return CrossLabelAlignment.Center;
				case Android.Views.TextAlignment.Inherit:
					return CrossLabelAlignment.Justified;
				case Android.Views.TextAlignment.Gravity:
					return CrossLabelAlignment.Natural;					
				default:
					return CrossLabelAlignment.Natural;
				}						
			}
			set {
				
				switch (value) {
				case CrossLabelAlignment.Center:
					TextView.TextAlignment = Android.Views.TextAlignment.Center;
					break;
				case CrossLabelAlignment.Left:
					TextView.TextAlignment = Android.Views.TextAlignment.ViewStart;
					break;
				case CrossLabelAlignment.Right:
					TextView.TextAlignment = Android.Views.TextAlignment.ViewEnd;
					break;
				case CrossLabelAlignment.Justified:
					TextView.TextAlignment = Android.Views.TextAlignment.Inherit;
					break;
				case CrossLabelAlignment.Natural:
					TextView.TextAlignment = Android.Views.TextAlignment.Gravity;
					break;
				// Values outside the enum leave the alignment unchanged.
				default:					
					break;
				}
			}
		}

		public CrossColor BackgroundColor {
			set {
				// Uses the implicit int conversion, so the packed ARGB value, alpha included,
				// reaches the view.
				TextView.SetBackgroundColor (value);
			}
		}

		public CrossColor TextColor {			
			get {
				// CurrentTextColor is the color for the view's current state, and it is wrapped in
				// a new CrossColor on each read.
				return new CrossColor (TextView.CurrentTextColor);
			}
			set {
				TextView.SetTextColor (value);
			}
		}

		public string Text { 
			get {
				return TextView.Text;
			}
			set {
				TextView.Text = value;
			}
		}

		public float FontSize {
			get {
				return TextView.TextSize;
			}
			set {
				TextView.TextSize = value;
			}
		}

		public int Lines {
			get {
				return TextView.LineCount;
			}
			set {
				// Single-line mode is turned off first so that the fixed line count can take
				// effect. The getter reports the lines of the current layout, not the last value
				// set.
				TextView.SetSingleLine (false);
				TextView.SetLines (value);
			}
		}

		public CrossAttributedString AttributedText {
			set {
				TextView.TextFormatted = value.attrStr;
			}
		}

		public void MoveFrame (float x, float y)
		{
			// Offsets are added to the current position, so a view at X 50 moves to 60 after
			// MoveFrame(10, 0).
			this.TextView.SetX (this.TextView.GetX () + x);
			this.TextView.SetY (this.TextView.GetY () + y);
		}

		public bool Hidden {
			get {
				// Gone also counts as hidden, but setting Hidden to true always uses Invisible,
				// which keeps the view's layout space.
				return this.TextView.Visibility == ViewStates.Gone || this.TextView.Visibility == ViewStates.Invisible;
			}
			set {
				this.TextView.Visibility = value ? ViewStates.Invisible : ViewStates.Visible;
			}
		}

		public event EventHandler OnClick {
			add { 
				// Handlers attach directly to the TextView, so removing one needs the same
				// delegate instance.
				this.TextView.Click += value;
			}
			remove {
				this.TextView.Click -= value;
			}
		}

		public Java.Lang.ICharSequence TextFormatted {
			get {
				return this.TextView.TextFormatted;
			}
			set {
				this.TextView.TextFormatted = value;
			}		
		}

		public View GetContainedView (int index = 0)
		{
			return this.TextView;
		}

		public void SetAttributedString (Android.Text.SpannableString text)
		{
			this.TextView.TextFormatted = text;
		}

		public static implicit operator TextView (CrossLabel crossLabel)
		{
			return crossLabel.TextView;
		}

		public static implicit operator CrossLabel (TextView textView)
		{			
			return  new CrossLabel { TextView = textView };
		}
		public static implicit operator CrossLabel (View view)
		{			
			// Any view that is not a TextView, null included, yields null instead of throwing.
			return ((view is TextView) ? (CrossLabel)(view as TextView) : null);
		}
	}
}
