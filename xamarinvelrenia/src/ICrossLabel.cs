/*
 * Label contract plus the CrossLabelAlignment values. CrossLabel maps these onto Android text
 * alignments, Justified to Inherit and Natural to Gravity.
 */
using System;

namespace xamarinvelrenia
{
	public enum CrossLabelAlignment {		
		Center,
		Left,
		Right,
		Justified,
		Natural
	}

	public interface ICrossLabel
	{
		CrossLabelAlignment TextAlignment { get; set; } 

		CrossColor BackgroundColor { set;}

		CrossColor TextColor { get; set;}

		string Text { get; set;}

		float FontSize { get; set;}		

		int Lines { get; set; }

		CrossAttributedString AttributedText { set;}

		void MoveFrame (float x, float y);

		bool Hidden { get; set;}

		event EventHandler OnClick;
	}
}
