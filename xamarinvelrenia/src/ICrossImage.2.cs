/*
 * Declares size queries for an image, with an image height separate from its height.
 */
namespace xamarinvelrenia
{
	public interface ICrossImage
	{
		float GetWidth ();
		float GetHeight ();
		float GetImageHeight ();
	}
}
