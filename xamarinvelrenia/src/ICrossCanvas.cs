/*
 * Declares the drawing contract that CrossCanvas carries out on an Android Canvas. It also holds
 * the PathDrawingMode values that choose the fill and stroke style.
 */
using System.Drawing;

namespace xamarinvelrenia
{	
	/// <summary>
	/// In CrossCanvas, DrawPath acts only on FILL_STROKE, and SetDrawingMode only on FILL_STROKE
	/// and STROKE. FILL and NONE leave the paint style unchanged.
	/// </summary>
	public enum PathDrawingMode {			
		FILL_STROKE
		,STROKE,
		FILL,
		NONE
	}

	public interface ICrossCanvas
	{				
		float GetWidth ();

		float GetHeight ();

		void FlipImage (bool x, bool y);

		void Translate (float x, float y);

		void Save ();

		void Restore ();

		void ClipRect (float x, float y, float width, float height);

		void DrawImage (CrossImage image, float x, float y, float width, float height);

		/// <summary>
		/// When shouldClose is true, CrossCanvas closes the path before drawing it.
		/// </summary>
		void AddPath (CrossPath path, bool shouldClose);

		void DrawCircle (int left,  int top, int right, int bottom);

		void DrawCircle (float x, float y, float radius, CrossColor borderColor, CrossColor fillColor);

		void DrawArc (Android.Graphics.RectF ovalRect, float startAngle, float sweepAngle, bool useCenter); 

		void DrawOval (CrossRectF rect);

		void SetLineWidth (float width);

		void DrawPath (PathDrawingMode pathDrawingMode);

		void DrawText (string text, CrossColor textColor, float tx, float ty, float textSize);

		void SetDrawingMode (PathDrawingMode pathDrawingMode);

		void SetColor (CrossColor color);

		void SetFillColor (CrossColor color);

		void SetStrokeColor (CrossColor color);

		void Clear(object rect = null);

	}
}
