/*
 * Button contract: background color, enabled state, text, a click event, and an image set
 * separately for the Normal and Highlighted states.
 */
using System;
using Android.Widget;
using Android.Content;
using Android.Graphics;

namespace xamarinvelrenia
{
	public interface ICrossButton
	{
		CrossColor BackgroundColor { get; set; }
		bool Enabled { get; set; }
		string Text { get; set; }
		void SetImage(CrossImage img, CrossButtonState state);

		event EventHandler OnClick;
	}

	public enum CrossButtonState 
	{
		Normal,
		Highlighted
	}
}
