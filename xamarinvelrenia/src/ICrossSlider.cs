/*
 * Slider contract. The type parameter named EventArgs is the event data type, which CrossSlider
 * sets to SeekBar.ProgressChangedEventArgs.
 */
using System;

namespace xamarinvelrenia
{
	public interface ICrossSlider<EventArgs>
	{
		event EventHandler<EventArgs> ValueChanged;

		float Value { get; set;}

		CrossImage Thumb { get; set;}

		float Min { get; set;} 

		float Max { get; set;}

		CrossColor Color { get; set;}
	}
}
