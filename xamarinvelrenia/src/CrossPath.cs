/*
 * Wraps an Android Path and records the last point added through AddLines or AddLineToPoint, so
 * that AddLineToPoint can continue from it. Arcs and lines are added to the same Path, which
 * CrossCanvas.AddPath then draws.
 */
using Android.Graphics;

namespace xamarinvelrenia
{
	public class CrossPath:ICrossPath
	{		
		public Path Path { get; private set; }

		private CrossPoint lastPoint;

		public CrossPath ()
		{
			this.Path = new Path ();
		}

		/// <summary>
		/// The sweep runs from startAngle to endAngle in the direction given by clockwise; MoveTo the centre also links
		/// the centre to the arc start.
		/// </summary>
		public void AddArc (float x, float y, float radius, float startAngle, float endAngle, bool clockwise = true)
		{
			RectF ovalRect = new RectF (x - radius, y - radius, x + radius, y + radius);
			Path.MoveTo (x, y);
			// Clockwise from 350 to 10 gives −340, which is raised to a 20° sweep.
			// Counter-clockwise from 10 to 350 gives 340, which is lowered to −20°.
			float sweep = endAngle - startAngle;
			if (clockwise && sweep < 0) {
				sweep += 360f;
			} else if (!clockwise && sweep > 0) {
				sweep -= 360f;
			}
			Path.AddArc (ovalRect, startAngle, sweep);
		}

		public void AddLines (CrossPoint[] crossPoints)
		{			
			// On an empty path the first point becomes the start, so the array must then hold at
			// least one point.
			if (Path.IsEmpty) {
				Path.MoveTo (crossPoints [0].Point.X, crossPoints [0].Point.Y);
			}

			foreach (var point in crossPoints) {								
				Path.LineTo (point.Point.X, point.Point.Y);
				lastPoint = point;
			}			
		}

		public void AddLineToPoint (CrossPoint point)
		{
			if (lastPoint != null) {
				// When a point is recorded, a segment to it is added first and then a segment to
				// the new point, which becomes the recorded point.
				Path.LineTo (lastPoint.Point.X, lastPoint.Point.Y);
			} 
			Path.LineTo (point.Point.X, point.Point.Y);
			lastPoint = point;
		}

		public static implicit operator CrossPath (Path path)
		{
			// The new wrapper starts with no recorded point.
			return new CrossPath () { Path = path };
		}

		public static implicit operator Path(CrossPath crossPath) {
			return crossPath.Path;
		}
	}
}
