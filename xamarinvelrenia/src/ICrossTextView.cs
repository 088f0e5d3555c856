/*
 * Lets text views accept styled text as an Android SpannableString.
 */
namespace xamarinvelrenia
{
	public interface ICrossTextView
	{
		void SetAttributedString (Android.Text.SpannableString text);
	}
}
