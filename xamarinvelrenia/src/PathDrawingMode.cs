/*
 * Selects whether a path is both filled and stroked, or only stroked.
 */
namespace xamarinvelrenia
{
	public enum PathDrawingMode {
		FILL_STROKE = 0,
		STROKE = 1
	}
}
