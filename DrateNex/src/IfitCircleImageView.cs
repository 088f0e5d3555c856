using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace DrateNex
{
	/// <summary>
	/// Ifit imageview that paints the given drawable bounds as a circle
	/// </summary>
	public class IfitCircleImageView : ImageView
	{
	    private Bitmap _bitmap;
	    private Rect _sourceRect;
	    private Rect _destRect;

		public IfitCircleImageView (Context context) : base (context)
		{
			Init();
		}
		
		public IfitCircleImageView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			Init();
		}
		
		public IfitCircleImageView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle)
		{
			Init();
		}

		/// <summary>
		/// Initializes the view: setting up the bitmap, and listener for when the LAYOUT is changed
		/// </summary>
		void Init()
		{
			GetBitmapFromDrawable();
			// Both rects are recomputed only when the layout changes.
			AddOnLayoutChangeListener (new IfitLayoutChangeListener (CalculateDimensions));
		}

		/// <summary>
		/// Extracts the drawable's bitmap, and transforms it into a circle
		/// </summary>
		void GetBitmapFromDrawable()
		{
			// The drawable must be a BitmapDrawable. Other drawable types make this cast throw
			// InvalidCastException.
			_bitmap = (Drawable != null) ? ImageHelper.CropBitmapToCircle(((BitmapDrawable) Drawable).Bitmap) : null;
		}
		
		/// <summary>
		/// Calculates the boundaries for the circle given the new layout
		/// </summary>
		void CalculateDimensions()
		{
			_sourceRect = _bitmap != null ? new Rect (0, 0, _bitmap.Width, _bitmap.Height) : null;
			// Before the first layout the size is 0, and a null destination makes OnDraw draw
			// nothing.
			if (Width == 0 || Height == 0) {
				_destRect = null;
				return;
			}

			// The bitmap is stretched into the box inside the padding, e.g. a 100x100 view with 10
			// px padding draws into 80x80.
			_destRect = new Rect(PaddingLeft, PaddingTop, Width - PaddingRight, Height - PaddingBottom);
		}

		/// <summary>
		/// Overriden from ImageView - re-extracts the bitmap when it changes
		/// </summary>
		/// <param name="resId">Res identifier.</param>
		public override void SetImageResource (int resId)
		{
			base.SetImageResource (resId);
			GetBitmapFromDrawable ();
		}

		/// <summary>
		/// Overriden from ImageView - re-extracts the bitmap when it changes
		/// </summary>
		/// <param name="drawable">Drawable.</param>
		public override void SetImageDrawable(Drawable drawable)
		{
			base.SetImageDrawable (drawable);
			GetBitmapFromDrawable ();
		}

		/// <summary>
		/// Overriden from the canvas - if the data is valid, draws a circle from the available bitmap
		/// </summary>
		/// <param name="canvas">Canvas.</param>
		protected override void OnDraw(Canvas canvas)
		{
			// The base ImageView drawing is never called, so only the circle bitmap is painted.
			if (_bitmap == null || _sourceRect == null || _destRect == null)
				return;

			canvas.DrawBitmap (_bitmap, _sourceRect, _destRect, null);
		}
	}
}
