/*
 * Image view contract covering the displayed image, loading from a path, center position and size,
 * frame and visibility.
 */
using System.Drawing;

namespace xamarinvelrenia
{
	public interface ICrossImageView
	{
		CrossImage Image { get; set; }

		void ImageFromFile(string path);

		float GetCenterX();

		float GetCenterY();

		float GetWidth();

		float GetHeight();

		void SetFrame(CrossRectF rect);

		PointF Center { get; set; }

		bool Visibility { get; set; }
	}
}
