/*
 * Displays one goal statistic as a vertical stack of title, value, label and icon, chosen by the
 * goalViewType attribute. Init inflates the layout, maps the attribute through GoalInfoType.From,
 * applies that type and shows its blank placeholder. SetValue later formats numbers with the
 * type's value format.
 */
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using System;

namespace DrateNex
{
    public class GoalInfoView : LinearLayout
    {
        GoalInfoType _valueType;
        IfitTextView _titleTextView;
        IfitTextView _labelTextView;
        IfitTextView _valueTextView;
        ImageView _imageView;

        public GoalInfoView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Init(context, attrs);
        }

        public GoalInfoView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Init(context, attrs);
        }

        void Init(Context context, IAttributeSet attrs)
        {
            Orientation = Orientation.Vertical;
            LayoutInflater.From(context).Inflate(Resource.Layout.view_goal_info, this, true);
            TypedArray a = context.ObtainStyledAttributes(attrs, Resource.Styleable.GoalInfoView);
            // A missing goalViewType defaults to 0, which selects Time.
            _valueType = GoalInfoType.From(a.GetInt(Resource.Styleable.GoalInfoView_goalViewType, 0));
            a.Recycle();

            // The inflated layout uses framework ids, so the views are found by
            // Android.Resource.Id values.
            _titleTextView = (IfitTextView)FindViewById(Android.Resource.Id.Title);
            _valueTextView = (IfitTextView)FindViewById(Android.Resource.Id.Text1);

            _labelTextView = (IfitTextView)FindViewById(Android.Resource.Id.Text2);
            _imageView = (ImageView)FindViewById(Android.Resource.Id.Icon);

            // The views must be looked up before this call, because it writes into them.
            SetValueType(_valueType);
            SetBlankValue();
        }

        public void SetBlankValue()
        {
            _valueTextView.Text = _valueType.ValueFormat.BlankValue;
        }

        public void SetValue(double value)
        {
            _valueTextView.Text = NumberFormatter.FormatValue(_valueType.ValueFormat, value);
        }

        public void SetLabel(int labelResId)
        {
            _labelTextView.SetText(labelResId);
        }

        /// <summary>
        /// Overrides the type's label; a later SetValueType puts the type's label back.
        /// </summary>
        public void SetLabel(string label)
        {
            _labelTextView.Text = label;
        }

        public void SetValueType(GoalInfoType type)
        {
            _valueType = type;
            _titleTextView.SetText(_valueType.TitleResId);
            _labelTextView.SetText(_valueType.LabelResId);
            _imageView.SetImageResource(_valueType.ImageResId);
            var lp = (LinearLayout.LayoutParams)_imageView.LayoutParameters;
            // The height is the type's dimension, multiplied by 1.5 when the boolean resource is
            // true: 40px becomes 60px.
            lp.Height = (int)(Resources.GetDimensionPixelSize(_valueType.ImageHeightResId) * (Resources.GetBoolean(Resource.Boolean.view_goal_info_adjust_image_height) ? 1.5 : 1));
            _imageView.LayoutParameters = lp;
        }
    }
}
