using Android.Text;

namespace xamarinvelrenia
{
	/// <summary>
	/// Tied to Android, since the parameter is an Android.Text spannable.
	/// </summary>
	public interface ICrossTextView
	{
		//android specific code
		void SetAttributedString(SpannableString text);
	}
}
