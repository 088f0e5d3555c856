/*
 * Radio button that draws its text in one of the IfitTypeface fonts, chosen by the typeface
 * attribute of the IfitTextView styleable, or ProximaRegular when built from code.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Widget;
using Android.Util;

namespace DrateNex
{
	public class IfitRadioButton : RadioButton
	{
		public IfitRadioButton (Context context) : base (context)
		{
			SetTypeface (IfitTypeface.GetCustomTypeface (IfitTypeface.Type.ProximaRegular), TypefaceStyle.Normal);
		}

		public IfitRadioButton (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			Init (context, attrs);
		}

		public IfitRadioButton (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs)
		{
			Init (context, attrs);
		}
		
		void Init (Context context, IAttributeSet attrs)
		{
			// An unset typeface attribute reads as 0, which casts to ProximaRegular, the first
			// enum member.
			TypedArray a = context.ObtainStyledAttributes (attrs, Resource.Styleable.IfitTextView);
			SetTypeface (IfitTypeface.GetCustomTypeface ((IfitTypeface.Type)a.GetInt (
				Resource.Styleable.IfitTextView_typeface, 0)), TypefaceStyle.Normal);
			a.Recycle ();
		}
		
		public void SetTypeface (IfitTypeface.Type typeFaceType)
		{
			// Skipped in the layout editor preview, leaving the default typeface there.
			if (IsInEditMode)
				return;
			SetTypeface (typeFaceType.GetTypeface (), TypefaceStyle.Normal);
		}
	}
}
