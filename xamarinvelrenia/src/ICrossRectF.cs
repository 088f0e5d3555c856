/*
 * Rectangle contract wrapping an Android RectF, with position and size getters.
 */
using Android.Graphics;

namespace xamarinvelrenia
{
	public interface ICrossRectF
	{		
		RectF RectF { get; set;}

		float GetX ();

		float GetY ();

		float GetWidth();

		float GetHeight();
	}
}
