/*
 * Holds an Android PointF for ICrossPoint, starting at (0, 0); CreatePoint replaces it rather than
 * changing it.
 */
using Android.Graphics;

namespace xamarinvelrenia
{
	public class CrossPoint : ICrossPoint
	{
		public PointF Point { get; private set; }

		public CrossPoint()
		{
			Point = new PointF ();
		}

		public void CreatePoint(float x, float y)
		{
			Point = new PointF (x, y);
		}
	}
}
