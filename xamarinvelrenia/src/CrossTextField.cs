/*
 * Wraps an Android EditText for the cross text field calls. Text, hint, color and enabled state
 * pass straight through, with colors converted via CrossColor's packed ARGB operators. GetFocus
 * both focuses the field and asks the input method service to show the soft keyboard.
 */
using System;
using Android.Widget;
using Android.Views.InputMethods;
using Android.Views;

namespace xamarinvelrenia
{
	public class CrossTextField:ICrossView,ICrossTextField, ICrossTextView
	{
		public EditText TextField { get; private set; }

		public CrossTextField(EditText textField) {
			TextField = textField;
		}

		public string Text {
			get {
				return TextField.Text;
			}
			set {
				TextField.Text = value;
			}
		}

		public String Hint {
			get {
				return TextField.Hint;
			}
			set {
				TextField.Hint = value;
			}
		}
		public CrossColor TextColor {
			get {
				return (CrossColor)(TextField.CurrentTextColor);
			}

			set {
				TextField.SetTextColor (value);
			}
		}

		public bool Enabled {
			get {
				return TextField.Enabled;
			}
			set {
				TextField.Enabled = value;
			}
		}

		public void GetFocus (CrossScreen view)
		{
			// The input method manager is looked up from the context of the given screen's View,
			// so neither the screen nor its View may be null.
			TextField.RequestFocus ();
			((InputMethodManager)view.View.Context.GetSystemService (Android.Content.Context.InputMethodService))
				.ToggleSoftInput (ShowFlags.Forced, 0);
		}

		public View GetContainedView(int index = -1) {
			// The index is ignored.
			return TextField;
		}

		public void SetAttributedString (Android.Text.SpannableString text)
		{
			this.TextField.TextFormatted = text;
		}

		public static implicit operator CrossTextField (EditText textField)
		{			
			return new CrossTextField (textField);
		}

		public static implicit operator EditText (CrossTextField textField)
		{			
			return textField.TextField;
		}
	}
}
