/*
 * Declares a float rectangle that is set through Init and read through per-component getters.
 */
namespace xamarinvelrenia
{
	public interface ICrossRectF
	{
		void Init (float x, float y, float width, float height);
		float GetWidth ();
		float GetHeight ();
		float GetX ();
		float GetY ();
	}
}
