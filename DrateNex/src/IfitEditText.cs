/*
 * An app-compat edit text that applies a custom typeface and turns off the full-screen extract
 * editor. With attributes, the typeface comes from the IfitTextView typeface enum attribute, which
 * defaults to 0.
 */
using Android.Content;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views.InputMethods;
using DrateNex;

namespace DrateNex
{
	public class IfitEditText : AppCompatEditText
	{
		/// <summary>
		/// Built in code without attributes, so the regular custom typeface is set directly.
		/// </summary>
		public IfitEditText(Context context) : base(context, null)
		{
			SetTypeface(IfitTypeface.GetCustomTypeface(IfitTypeface.Type.ProximaRegular), Android.Graphics.TypefaceStyle.Normal);
		}

		public IfitEditText(Context context, IAttributeSet attrs)
			: base(context, attrs)
		{
			Init(context, attrs);
		}

		public IfitEditText(Context context, IAttributeSet attrs, int defStyle)
			: base(context, attrs)
		{
			Init(context, attrs);
		}

		private void Init(Context context, IAttributeSet attrs)
		{
			var values = context.ObtainStyledAttributes(attrs, Resource.Styleable.IfitTextView);

			var typefaceValue = values.GetInt(Resource.Styleable.IfitTextView_typeface, 0);
			SetTypeface(IfitTypeface.GetCustomTypeface((IfitTypeface.Type) typefaceValue), Android.Graphics.TypefaceStyle.Normal);
			// NoExtractUi is OR'd into the existing IME options, keeping any action, so the
			// keyboard does not open a full-screen editor in landscape.
			ImeOptions = ImeOptions | (ImeAction) ImeFlags.NoExtractUi;
			values.Recycle();
		}

		public void SetTypeface(IfitTypeface.Type typeFaceType)
		{
			if (IsInEditMode)
			{
				return;
			}
			SetTypeface(typeFaceType.GetTypeface(), Android.Graphics.TypefaceStyle.Normal);
		}
	}
}
