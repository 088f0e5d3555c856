/*
 * Declares a platform-neutral drawing surface: callers can set colors, line width and drawing
 * mode, add paths and draw them, draw images and ovals, and save or restore state around clipping
 * and translation.
 */
using System;

namespace xamarinvelrenia
{
	public interface ICrossCanvas
	{
		float GetWidth ();

		float GetHeight ();

		void Clear (Object rect = null);

		void FlipImage (bool x, bool y);

		void Save ();

		void Restore ();

		void Translate (float x, float y);

		void ClipRect (float x, float y, float width, float height);

		void DrawImage (CrossImage image, float x, float y, float width, float height);

		void AddPath (CrossPath path, bool shouldClose = true);

		void SetLineWidth (float width);

		/// <summary>
		/// DrawPath takes a mode on each call, and SetDrawingMode sets a mode separately.
		/// </summary>
		void DrawPath (PathDrawingMode pathDrawingMode);

		void DrawOval (CrossRectF rect);

		void SetDrawingMode (PathDrawingMode pathDrawingMode);

		void SetFillColor (CrossColor color);

		void SetStrokeColor (CrossColor color);
	}
}
