/*
 * Size queries for an image; CrossImage answers both pairs from its bitmap's pixel size.
 */
namespace xamarinvelrenia
{
	public interface ICrossImage
	{		
		float GetWidth ();
		float GetHeight ();
		float GetImageWidth ();
		float GetImageHeight ();
	}
}
