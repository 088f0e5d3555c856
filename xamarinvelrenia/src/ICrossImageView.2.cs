/*
 * Declares an image view whose image is set directly or loaded from a file path, with center,
 * size, frame and visibility.
 */
namespace xamarinvelrenia
{
	public interface ICrossImageView
	{
		CrossImage Image { get; set; }

		void ImageFromFile (string path);

		float GetCenterX ();

		float GetCenterY ();

		System.Drawing.PointF Center { get; set; }

		float GetWidth ();

		float GetHeight ();

		void SetFrame (CrossRectF rect);

		bool Visibility { get; set; }
	}
}
