/*
 * Declares path building from arcs, a sequence of lines, or single line segments.
 */
namespace xamarinvelrenia
{
	public interface ICrossPath
	{
		void AddArc (float x, float y, float radius, float startAngle, float sweepAngle, bool clockwise = true);

		void AddLines (CrossPoint[] crossPoints);

		void AddLineToPoint (CrossPoint crossPoint);
	}
}
