/*
 * A text view that shrinks its font until the longer of its first two lines fits the width left
 * after padding. Each layout starts from a fixed dimension size and steps down one pixel at a
 * time. SetAutoText resets the view to that size before setting new text, so a shorter text can
 * grow again.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using DrateNex;

namespace DrateNex
{
	public class IfitAutoTextView : TextView
	{

		private Rect _bounds;

		public IfitAutoTextView(Context context) : base(context)
		{
			Init(context, null);
		}

		/// <summary>
		/// The attributes are forwarded to the base constructor, so XML layout attributes are applied.
		/// </summary>
		public IfitAutoTextView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Init(context, attrs);
		}

		private void Init(Context context, IAttributeSet attrs)
		{
			_bounds = new Rect();

			// Views built in code, without attributes, keep the default typeface. Inflated views
			// get the regular custom typeface; a failure there is only logged, and the attribute
			// array is recycled either way.
			if (attrs != null)
			{
				var values = context.ObtainStyledAttributes(attrs, Resource.Styleable.IfitTextView);
				try
				{
					SetTypeface(IfitTypeface.GetCustomTypeface(IfitTypeface.Type.ProximaRegular), TypefaceStyle.Normal);
				}
				catch (Exception exception)
				{
					Console.WriteLine(exception.StackTrace);
				}
				finally
				{
					values.Recycle();
				}
			}
		}

		protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
		{
			base.OnLayout(changed, left, top, right, bottom);

			float textSize = Resources.GetDimensionPixelSize(Resource.Dimension.list_item_workout_name_text_size);
			var longerLine = StringUtils.GetLongerLine(Text);
			Paint.GetTextBounds(longerLine, 0, longerLine.Length, _bounds);
			// If the padding leaves zero or negative room, no text size fits, so the loop stops
			// at the smallest size.
			while (_bounds.Width() > (MeasuredWidth - PaddingLeft - PaddingRight) && textSize > 1)
			{
				textSize--;
				SetTextSize(ComplexUnitType.Px, textSize);
				Paint.GetTextBounds(longerLine, 0, longerLine.Length, _bounds);
			}
		}

		public void SetAutoText(string text)
		{
			SetTextSize(ComplexUnitType.Px, Resources.GetDimensionPixelSize(Resource.Dimension.list_item_workout_name_text_size));
			Text = text;
		}

		public void SetTypeface(IfitTypeface.Type typeFaceType)
		{
			if (IsInEditMode)
			{
				return;
			}
			SetTypeface(typeFaceType.GetTypeface(), TypefaceStyle.Normal);
		}
	}
}
