/*
 * Shows one flipper page: a value text, a label, an optional secondary text and an icon sized to a
 * fixed height, all inflated from a layout the caller chooses. SetFormattedValue writes text only
 * while the view is visible and otherwise keeps the value pending. OnVisibilityChanged replays the
 * stored value, so the text catches up once the item is shown. UpdateIndicatorOffset lets the
 * container line up the icon and texts with the indicator width.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;

namespace DrateNex
{
    public class FlipperItem : RelativeLayout
    {
        TextView _valueTextView;
        TextView _labelTextView;
        TextView _secondaryTextView;
        ImageView _imageView;
        readonly FlipperValueType _valueType;

        /// <summary>
        /// True only when _value has actually been written to the value TextView; a hidden item
        /// keeps it false, so the next call writes even when the value is unchanged.
        /// </summary>
        bool _hasBeenUpdated;
        string _value = "";
        float _smallTextSize;
        float _largeTextSize;
        bool _appendSpace;

        public FlipperItem(Context context) : base(context)
        {

        }

        public FlipperItem(Context context, FlipperValueType valueType, int layoutResId,
                           int imageHeightResId, int smallTextSizeResId, bool appendSpace = false, int? secondaryTextResId = null) : base(context)
        {

            _appendSpace = appendSpace;

            var imageResId = valueType.ImageResId;
            LayoutParameters = new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);

            LayoutInflater.From(context).Inflate(layoutResId, this, true);

            _valueTextView = (TextView)FindViewById(Resource.Id.flipperValue);
            _labelTextView = (TextView)FindViewById(Resource.Id.flipperLabel);
            _imageView = (ImageView)FindViewById(Resource.Id.flipperImage);
            _secondaryTextView = (TextView)FindViewById(Resource.Id.secondaryText);

            SetupImageViewBounds(imageResId, imageHeightResId);

            _valueType = valueType;
            _smallTextSize = Resources.GetDimensionPixelSize(smallTextSizeResId);
            // The inflated text size is captured as the large size before SetFormattedValue
            // changes it, and both sizes must be set before the first SetFormattedValue call.
            _largeTextSize = _valueTextView.TextSize;

            SetFormattedValue("-");
            // _valueType has to be assigned before this call, since SetLabel reads it.
            SetLabel(PrefHelper.IsMetric);

            _imageView.SetImageResource(imageResId);

            if (secondaryTextResId != null)
            {
                _secondaryTextView.Visibility = ViewStates.Visible;
                // The trailing space separates the secondary text from the value.
                _secondaryTextView.Text = Resources.GetString((int)secondaryTextResId) + " ";
            }
            else
            {
                _secondaryTextView.Visibility = ViewStates.Gone;
                // Without secondary text the value view is pinned to the right edge of the item.
                var _valueLp = (LayoutParams)_valueTextView.LayoutParameters;
                _valueLp.AddRule(LayoutRules.AlignParentRight);
                _valueTextView.LayoutParameters = _valueLp;
            }
        }

        /// <summary>
        /// InJustDecodeBounds decodes only the image size, no pixels. The width is then scaled to
        /// keep the aspect ratio at the target height: a 60x40 image at 30px high becomes 45px
        /// wide.
        /// </summary>
        void SetupImageViewBounds(int imageResId, int imageHeightResId)
        {
            BitmapFactory.Options options = new BitmapFactory.Options();
            options.InJustDecodeBounds = true;
            BitmapFactory.DecodeResource(Resources, imageResId, options);

            var height = options.OutHeight;
            var width = options.OutWidth;
            var imgHeightPx = Resources.GetDimensionPixelSize(imageHeightResId);
            _imageView.LayoutParameters.Width = (int)(((double)width / (double)height) * imgHeightPx);
        }

        public void SetLabel(bool isMetric)
        {
            _labelTextView.Text = Resources.GetString(_valueType.GetLabelResId(isMetric));
        }

        public void SetFormattedValue(string value)
        {
            // Text that is unchanged (compared with EqualsIgnoreCase) is skipped only if it has
            // already reached the screen.
            if (_value.EqualsIgnoreCase(value) && _hasBeenUpdated)
            {
                return;
            }

            _hasBeenUpdated = false;
            _value = value;
            if (Visibility == ViewStates.Visible)
            {
                // Values longer than four characters use the small size: "12.34" is shown small,
                // while "9:05" stays large.
                _valueTextView.SetTextSize(Android.Util.ComplexUnitType.Px, ((value.Length) > 4 ? _smallTextSize : _largeTextSize));
                _valueTextView.Text = value;
                _hasBeenUpdated = true;
                // The space is added after the text is set, so _value itself never contains it.
                if (_appendSpace)
                {
                    _valueTextView.Text = $"{_valueTextView.Text} ";
                }
            }            
        }

        /// <summary>
        /// Centres the icon within the indicator width: a 40px indicator and a 30px icon give a 5px
        /// left margin. The texts get that margin plus a base margin, or only the base margin when
        /// isLessThanMin, while the icon keeps its centring margin.
        /// </summary>
        public void UpdateIndicatorOffset(int indicatorWidthPx, bool isLessThanMin)
        {
            var imgWidthPx = _imageView.MeasuredWidth;
            var diff = Math.Abs(indicatorWidthPx - imgWidthPx);
            var margin = diff / 2;
            var lp = _imageView.LayoutParameters as LayoutParams;
            lp.LeftMargin = margin;

            if (isLessThanMin)
            {
                margin = 0;
            }

            var txtMargin = margin + Resources.GetDimensionPixelSize(Resource.Dimension.flipper_text_base_marginLeft);

            var valueTextViewlp = _valueTextView.LayoutParameters as LayoutParams;
            valueTextViewlp.LeftMargin = txtMargin;

            var labelTextViewlp = _labelTextView.LayoutParameters as LayoutParams;
            labelTextViewlp.LeftMargin = txtMargin;
            Invalidate();
        }

        protected override void OnVisibilityChanged(View changedView, ViewStates visibility)
        {
            base.OnVisibilityChanged(changedView, visibility);
            // Reapplies the stored value so text held back while the item was hidden appears once
            // it is visible.
            SetFormattedValue(_value);
        }

        public FlipperValueType GetValueType()
        {
            return _valueType;
        }
    }
}
