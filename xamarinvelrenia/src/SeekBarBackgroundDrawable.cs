/*
 * Draws a seek bar track as a light gray bar across the full width of its bounds, centred
 * vertically and thickness density-independent pixels tall.
 */
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;

namespace xamarinvelrenia
{
	public class SeekBarBackgroundDrawable : Drawable
	{
		private Paint _paint = new Paint();
		private float _dimensionY;
		private int _thickness;

		public SeekBarBackgroundDrawable(Android.Content.Context context, Color backgroundColor, int thickness = 2)
		{
			_paint.Color = Color.LightGray;
			_thickness = thickness;
			// Converted to pixels once: thickness 2 at density 3.0 gives 6, so Draw covers CenterY
			// minus 3 to CenterY plus 3.
			_dimensionY = context.Resources.DisplayMetrics.Density * _thickness;
		}

		public override void Draw(Canvas canvas)
		{
			canvas.DrawRect(Bounds.Left, Bounds.CenterY() - _dimensionY/2, Bounds.Right, Bounds.CenterY() + _dimensionY/2, _paint);
		}

		public override void SetAlpha(int alpha)
		{
			_paint.Alpha = alpha;
		}

		public override void SetColorFilter(ColorFilter cf)
		{
		}

		public override int Opacity
		{
			get { return (int)Format.Opaque; }
		}
	}
}
