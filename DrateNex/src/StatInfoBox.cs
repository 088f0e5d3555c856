using System;

using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace DrateNex {
	/**
	 * Most of the boxes throughout the app and manual workout have similar structure
	 * An image on the left with a value in the middle with a label
	 * Added secondaryText view because of some specific cases in the score box
	 */
	public class StatInfoBox : RelativeLayout {
		private IfitTextView _valueTextView;
		private IfitTextView _labelTextView;
		private IfitTextView _secondaryTextView;
		private StatImageView _imageView;

		private StatInfoType _valueType;
		private bool _hideSecondaryTextWhenDefault;
		private static readonly Color DefaultImageTint = Color.Argb(0x8a, 0x15, 0x15, 0x15);

		public StatInfoBox(Context context, IAttributeSet attrs) : base(context, attrs) {
			Init(context, attrs);
		}
		
		public StatInfoBox(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) {
			Init(context, attrs);
		}

		/// <summary>
		/// Inflates the layout into this view and applies the XML attributes. The typed array is
		/// recycled once, after all of its reads.
		/// </summary>
		private void Init(Context context, IAttributeSet attrs) {
			LayoutInflater.From(context).Inflate(Resource.Layout.stat_info_box_right, this, true);

			var typedArray = context.ObtainStyledAttributes(attrs, Resource.Styleable.StatInfoBox);

			var boxWidth = this.Resources.GetDimensionPixelSize(Resource.Dimension.stat_info_box_width);
			if (typedArray.HasValue(Resource.Styleable.StatInfoBox_totalWidth)) { //the width of the box can be overriden through xml to compensate for pin icons
				boxWidth = typedArray.GetDimensionPixelSize(Resource.Styleable.StatInfoBox_totalWidth, boxWidth);
			}
			
			LayoutParameters = new LayoutParams(boxWidth, (int)Resources.GetDimension(Resource.Dimension.stat_info_box_height));

			//Editor preview breaks with getApplicationContext, excepion on reference of possible null
			if (this.IsInEditMode) {
				// In the editor preview only the size is set. The child views stay null, so no
				// other member may run there.
				return;
			}

			_imageView = FindViewById<StatImageView>(Android.Resource.Id.Icon);
			_valueTextView = FindViewById<IfitTextView>(Android.Resource.Id.Text1);
			_labelTextView = FindViewById<IfitTextView>(Android.Resource.Id.Text2);
			_secondaryTextView = FindViewById<IfitTextView>(Resource.Id.secondaryText);

			// statType picks the StatInfoType. A missing attribute falls back to index 0.
			_valueType = StatInfoType.From(typedArray.GetInteger(Resource.Styleable.StatInfoBox_statType, 0));

			//_secondaryTextView
			if (_valueType.SecondaryTextId != null) {
				_secondaryTextView.Visibility = ViewStates.Visible;
				_secondaryTextView.Text = Resources.GetString(_valueType.SecondaryTextId.Value);
			}
			else {
				_secondaryTextView.Visibility = ViewStates.Gone;
			}

			var imageResId = _valueType.ImageResId;
			var height = this.Resources.GetDimensionPixelSize(_valueType.ImageHeightResId);
			var labelTypefaceIndex = this.Resources.GetInteger(Resource.Integer.stat_info_box_label_typeface);

			if (typedArray.HasValue(Resource.Styleable.StatInfoBox_iconMarginRight)) {
				var marginRightDefaultPx = this.Resources.GetDimensionPixelSize(Resource.Dimension.stat_info_box_image_margin_right);
				var marginRightPx = typedArray.GetDimensionPixelSize(Resource.Styleable.StatInfoBox_iconMarginRight, marginRightDefaultPx);
				SetImageMargin(marginRightPx);
			}

			SetValueTypeface(IfitTypeface.GetCustomTypeface((IfitTypeface.Type)typedArray.GetInt(Resource.Styleable.StatInfoBox_typeface, (int)IfitTypeface.Type.RobotoRegular)));
			SetLabelTypeface(IfitTypeface.GetCustomTypeface((IfitTypeface.Type)typedArray.GetInt(Resource.Styleable.StatInfoBox_typeface2, labelTypefaceIndex)));
			// XML attributes, when present, override the type's default image and image height.
			SetImageResource(typedArray.GetResourceId(Resource.Styleable.StatInfoBox_statboxinfo_src, imageResId));
			SetImageHeight(typedArray.GetDimensionPixelSize(Resource.Styleable.StatInfoBox_imageHeight, height));

			if (typedArray.HasValue(Resource.Styleable.StatInfoBox_valueLabelWidth)) {
				var defaultWidth = this.Resources.GetDimensionPixelSize(Resource.Dimension.stat_info_box_textview_width);
				_valueTextView.LayoutParameters.Width = typedArray.GetDimensionPixelSize(Resource.Styleable.StatInfoBox_valueLabelWidth, defaultWidth);
			}

			// Must be set before SetBlankValue, which reads it through
			// UpdateSecondaryTextLocation.
			_hideSecondaryTextWhenDefault = _valueType.HideSecondaryTextWhenDefault;

			// Recycled here, so no typed array reads may follow.
			typedArray.Recycle();
			SetBlankValue(); //sets the default value for the box
			_labelTextView.Text = Resources.GetString(_valueType.LabelResId);
		}

		public void SetBlankValue() {
			//sets the default value for the box
			_valueTextView.Text = _valueType.ValueFormat.BlankValue;
			UpdateSecondaryTextLocation();
		}

		private void SetImageMargin(int marginRightPx) {
			var layoutParams = (RelativeLayout.LayoutParams)_imageView.LayoutParameters; //get the layout params of the image
			
			// Both the end and right margins are set so the spacing holds in either layout
			// direction.
			layoutParams.MarginEnd = marginRightPx;
			layoutParams.RightMargin = marginRightPx;
			
			_imageView.LayoutParameters = layoutParams;  //set it back
		}

		private void SetImageHeight(int heightPx) {
			var layoutParams = _imageView.LayoutParameters; //get the layout params of the image
			layoutParams.Height = heightPx;

			_imageView.LayoutParameters = layoutParams;  //set it back
		}

		public void SetValueTypeface(Typeface typeface) {
			_valueTextView.Typeface = typeface;
		}

		/// <summary>
		/// The text width changes with the value, so the secondary text is realigned after each
		/// update.
		/// </summary>
		public void SetValue(double value) {
			_valueTextView.Text = NumberFormatter.FormatValue(_valueType.ValueFormat, value);
			UpdateSecondaryTextLocation();
		}

		public void SetLabelTypeface(Typeface typeface) {
			_labelTextView.Typeface = typeface;
		}

		public void SetLabel(int labelResId) {
			_labelTextView.Text = Resources.GetString(labelResId);
		}

		public void SetImageResource(int resId) {
			_imageView.SetImageAndTint(resId, DefaultImageTint);
			
		}
		
		// This adjusts the position of the secondary text based on the value text
		private void UpdateSecondaryTextLocation() {
			// Skipped when the secondary text is hidden, or when the type hides it next to the
			// blank placeholder.
			if (_secondaryTextView.Visibility != ViewStates.Visible
				|| _hideSecondaryTextWhenDefault && _valueTextView.Text == _valueType.ValueFormat.BlankValue)
				return;
			
			//use the font size and typeface of the value text
			var paint = new Paint();
			paint.TextSize = _valueTextView.TextSize;
			paint.SetTypeface(_valueTextView.Typeface);

			//use the current value to get the width of the text
			var valueWidth = paint.MeasureText(_valueTextView.Text);
			// The fixed width of the value box minus the drawn text width is the empty space. With
			// a width of 200 and text of 150 the space is 50, applied as a margin of -50 so the
			// secondary text sits against the last digit.
			var negativeMargin = (int)(((RelativeLayout.LayoutParams)_valueTextView.LayoutParameters).Width - valueWidth);
			
			//set the margin to line up with the last digit of the value text box
			var layoutParams = (RelativeLayout.LayoutParams)_secondaryTextView.LayoutParameters;
			layoutParams.LeftMargin = negativeMargin * -1;
			_secondaryTextView.LayoutParameters = layoutParams;
			
			//refresh the layout
			this.Invalidate();
		}
	}
}
