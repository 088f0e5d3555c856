/*
 * Declares a point that is set from x and y coordinates through CreatePoint.
 */
namespace xamarinvelrenia
{
	public interface ICrossPoint
	{
		void CreatePoint (float x, float y);
	}
}
