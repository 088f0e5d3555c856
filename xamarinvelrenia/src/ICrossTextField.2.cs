/*
 * Declares an editable text field with hint, enabled state, text color and a focus request.
 */
namespace xamarinvelrenia
{
	public interface ICrossTextField
	{
		string Text { get; set; }

		string Hint { get; set; }

		bool Enabled { get; set; }

		CrossColor TextColor { get; set; }

		void GetFocus (CrossScreen view);
	}
}
