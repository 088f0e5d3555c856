/*
 * Stores an Android RectF, either built from an origin and size or taken as given, and reports its
 * size and edges.
 */
using Android.Graphics;

namespace xamarinvelrenia
{
	public class CrossRectF: ICrossRectF
	{
		public CrossRectF (float x, float y, float width, float height)
		{
			Init(x, y, width, height);
		}

		public RectF RectF { get; set; }

		public CrossRectF (RectF rectf)
		{
			RectF = rectf;
		}

		public void Init(float x, float y, float width, float height)
		{
			// Turns the size into edges: (10, 20, 30, 40) gives left 10, top 20, right 40 and
			// bottom 60.
			RectF = new RectF (x, y, width + x, height + y);
		}

		public float GetWidth ()
		{
			return RectF.Width ();
		}

		public float GetHeight ()
		{
			return RectF.Height();
		}

		public float GetX ()
		{
			return RectF.Left;
		}

		public float GetY ()
		{
			return RectF.Bottom;
		}
	}
}
