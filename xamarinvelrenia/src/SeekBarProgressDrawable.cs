/*
 * ClipDrawable that shrinks its bounds to a band thickness density-independent pixels tall and
 * centred vertically. The base class then draws the wrapped drawable, clipped by level.
 */
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Widget;


namespace xamarinvelrenia
{
	public class SeekBarProgressDrawable : ClipDrawable
	{
		Paint paint = new Paint ();
		float dimensionY;
		Rect _rect;
		int _thickness;

		public SeekBarProgressDrawable(Drawable drawable, GravityFlags gravity, ClipDrawableOrientation orientation, Android.Content.Context context, int thickness = 2) : base(drawable, gravity, orientation)
		{
			paint.Color = Color.White;
			_thickness = thickness;
			dimensionY = context.Resources.DisplayMetrics.Density * _thickness;
		}

		public override void Draw(Canvas canvas)
		{
			// The band is computed from the bounds seen at the first draw and then kept.
			if (_rect == null) { 
				// The casts truncate: at density 1.5 and thickness 2, a 3 px band around CenterY
				// 50 gives top 48 and bottom 51.
				_rect = new Rect(Bounds.Left, (int)(Bounds.CenterY() - dimensionY / 2), Bounds.Right, (int)(Bounds.CenterY() + dimensionY / 2));
				Bounds = _rect;
			}
				
			base.Draw (canvas);
		}

		public override void SetAlpha(int alpha)
		{
			paint.Alpha = alpha;
		}

		public override void SetColorFilter(ColorFilter cf)
		{
		}

		public override int Opacity
		{
			get { return (int)Format.Translucent; }
		}
	}
}
