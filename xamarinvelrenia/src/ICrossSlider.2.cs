/*
 * Declares a slider with a value range, thumb image and color, raising ValueChanged with event
 * data of type T.
 */
using System;

namespace xamarinvelrenia
{

	public interface ICrossSlider<T>
	{
		float Value { get; set; }
		float Min { get; set; }
		float Max { get; set; }

		CrossImage Thumb { get; set; }

		event EventHandler<T> ValueChanged;

		CrossColor Color { get; set; }
	}

}
