/*
 * Wraps an Android Canvas and one shared Paint behind the ICrossCanvas drawing calls. Setters such
 * as SetColor, SetLineWidth and SetDrawingMode change that Paint. The draw methods that follow use
 * whatever it holds at that moment, so callers set paint state first and then draw. Translate,
 * FlipImage and ClipRect change the canvas matrix or clip until Restore returns to the state
 * recorded by the matching Save. DrawText differs: it builds its own Paint and undoes its own
 * flip.
 */
using System.Runtime.CompilerServices;
using Android.Graphics;
using Android.Widget;
using System.Drawing;
using Bitmap = Android.Graphics.Bitmap; // net48 System.Drawing has a Bitmap too; the Android one is meant
using Android.Views;
using Android.Content;

namespace xamarinvelrenia
{
	public class CrossCanvas:ICrossCanvas
	{
		public Canvas Canvas { get; set; }
		public Paint Paint { get; set; }

		public CrossCanvas (Canvas canvas)
		{
			Canvas = canvas;
			Paint = new Paint ();
		}

		public void DrawBitmap (Bitmap bitmap, float left, float top)
		{
			Canvas.DrawBitmap (bitmap, left, top, Paint);
		}	

		public float GetWidth ()
		{
			return Canvas.Width;
		}

		public float GetHeight ()
		{
			return Canvas.Height;
		}
		public void Clear (object rect = null)
		{
			Canvas.DrawColor (Android.Graphics.Color.Transparent);
		}

		/// <summary>
		/// Mirrors about the current origin without translating, so content at positive coordinates
		/// moves to negative ones unless the caller also calls Translate. With both flags false
		/// nothing changes.
		/// </summary>
		public void FlipImage (bool x, bool y)
		{		
			if (x && y) {
				Canvas.Scale (-1.0f, -1.0f);
			} else if (x) {
				Canvas.Scale (-1.0f, 1.0f);
			} else if (y) {
				Canvas.Scale (1.0f, -1.0f);
			}
		}

		public void Translate (float x, float y)
		{
			Canvas.Translate (x, y);
		}

		public void Save ()
		{
			Canvas.Save ();
		}

		public void Restore ()
		{
			Canvas.Restore ();
		}

		public void ClipRect (float x, float y, float width, float height)
		{
			Canvas.ClipRect (new RectF (x, y, x + width, y + height));
		}

		public void DrawImage (CrossImage image, float x, float y, float width, float height)
		{			
			// These flags stay on the shared Paint, so later shapes and paths are also drawn
			// antialiased and dithered. A null source rectangle scales the whole bitmap into the
			// destination rectangle.
			Paint.AntiAlias = true;
			Paint.Dither = true;
			Canvas.DrawBitmap (image.Image, null, new RectF (x, y, x + width, y + height), Paint);
		}

		public void AddPath (CrossPath path, bool shouldClose = true)
		{
			if (path != null) {
				// Close changes the caller's Path, so any segments added later to the same
				// CrossPath come after the closing segment.
				if (shouldClose) {
					path.Path.Close ();
				}
				Canvas.DrawPath (path, this.Paint);
			} 
		}

		public void DrawArc (RectF ovalRect, float startAngle, float sweepAngle, bool useCenter)
		{
			Canvas.DrawArc (ovalRect, startAngle, sweepAngle, useCenter, this.Paint);
		}

		public void DrawOval (CrossRectF rect)
		{
			Canvas.DrawOval (rect.RectF, this.Paint);		
		}

		public void SetLineWidth (float width)
		{
			Paint.StrokeWidth = width;
		}

		public void DrawPath (PathDrawingMode pathDrawingMode)
		{
			// Only FILL_STROKE changes the Paint here; any other mode leaves the current style in
			// place.
			if (pathDrawingMode == PathDrawingMode.FILL_STROKE) {
				this.Paint.SetStyle (Paint.Style.FillAndStroke);
			}
		}

		public void SetDrawingMode (PathDrawingMode pathDrawingMode)
		{
			switch (pathDrawingMode) {
			case PathDrawingMode.FILL_STROKE:
				this.Paint.SetStyle (Paint.Style.FillAndStroke);
				break;
			case PathDrawingMode.STROKE:
				this.Paint.SetStyle (Paint.Style.Stroke);
				break;
			}
		}

		public void SetColor (CrossColor color)
		{
			Paint.SetARGB ((int)color.Color.A, (int)color.Color.R, (int)color.Color.G, (int)color.Color.B);
		}

		public void SetFillColor (CrossColor color)
		{
			// Fill and stroke share the single Paint color, so whichever of SetFillColor or
			// SetStrokeColor runs last sets the color for both.
			SetColor (color);
		}

		public void SetStrokeColor (CrossColor color)
		{
			SetColor (color);
		}

		public void DrawCircle (int left, int top, int right, int bottom)
		{;
			var drawable = new Android.Graphics.Drawables.ShapeDrawable (new Android.Graphics.Drawables.Shapes.OvalShape ());
			// Set copies the shared Paint's color, style and width into the drawable's own Paint,
			// and the oval is inscribed in the left/top/right/bottom box.
			drawable.Paint.Set (Paint);
			drawable.SetBounds (left, top, right, bottom);
			drawable.Draw (Canvas);
		}

		public void DrawCircle (float x, float y, float radius, CrossColor borderColor, CrossColor fillColor)
		{			
			// Draws a border-colored disc, then a fill disc at 60% of the radius on top, so radius
			// 10 leaves a ring 4 units wide. The Paint keeps fillColor afterwards.
			this.SetColor (borderColor);

			Canvas.DrawCircle (x, y, radius, this.Paint);

			this.SetColor (fillColor);

			Canvas.DrawCircle (x, y, radius * 0.6f, this.Paint);	
		}

		public void DrawText (string text, CrossColor textColor, float tx, float ty, float textSize)
		{
			Android.Graphics.Paint paint = new Android.Graphics.Paint { Color = textColor, AntiAlias = true, TextAlign = Paint.Align.Center, TextSize = textSize };
			paint.SetTypeface (Typeface.Default);
			// Moves ty into the flipped space. With height 800, ty 100 and size 20 this gives 680,
			// and the mirror about the vertical center (y becomes 800 − y) puts that at 120.
			ty = GetHeight () - (ty + textSize);
			Canvas.Scale (1, -1, GetWidth () / 2, GetHeight() / 2);
			Canvas.DrawText (text, tx, ty, paint);
			// Mirroring is its own inverse, so repeating the same scale about the same pivot
			// restores the canvas matrix.
			Canvas.Scale (1, -1, GetWidth () / 2, GetHeight() / 2);
		}

	}
}
