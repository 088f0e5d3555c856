namespace xamarinvelrenia
{
	public enum LineJoin
	{
		MITER,
		ROUND,
		BEVEL
	}

	/// <summary>
	/// Shared path builder.
	/// </summary>
	public interface ICrossPath
	{				
		/// <summary>
		/// The arc runs from startAngle to endAngle in the direction given by clockwise.
		/// </summary>
		void AddArc(float x, float y, float radius, float startAngle, float endAngle, bool clockwise);



		void AddLines (CrossPoint[] points);

		void AddLineToPoint(CrossPoint crossPoint);
	}
}
