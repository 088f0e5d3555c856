/*
 * Declares a text label with colors, alignment, font size, line count, plain or attributed text,
 * visibility and frame moving.
 */
namespace xamarinvelrenia
{
	public interface ICrossLabel
	{
		/// <summary>
		/// Background color and attributed text can only be written, never read back.
		/// </summary>
		CrossColor BackgroundColor { set; }

		CrossColor TextColor { get; set; }

		string Text { get; set; }

		CrossLabelAlignment TextAlignment { get; set; }

		float FontSize { get; set; }

		int Lines { get; set; }

		CrossAttributedString AttributedText { set; }

		bool Hidden { get; set; }

		void MoveFrame (float x, float y);
	}
}
