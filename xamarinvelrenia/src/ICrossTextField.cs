/*
 * Text field contract covering text, color, enabled state and taking focus on a given screen.
 */
using Android.Views;

namespace xamarinvelrenia
{
	public interface ICrossTextField
	{
		string Text { get; set;}

		CrossColor TextColor { get; set;}

		bool Enabled { get; set; }

		void GetFocus (CrossScreen view);
	}
}
