/*
 * Draws an image with grey shapes along its right edge: a small triangle at the top and a larger
 * one below it. When DrawBlack is set, a dark band of height BotOffset fills the bottom of the
 * lower shape. OnDraw recomputes the shape points from the current size on every draw, before the
 * drawing helpers use _leftX, _midY and _shiftedX.
 */
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Widget;
using Android.Graphics;
using Android.Util;
namespace Standalone
{
	public class QueueImageView : ImageView
	{
		Paint _greyPaint, _blackPaint;
		float _shiftedX, _leftX, _midY;

		public float BotOffset
		{ get; set; }

		public bool DrawBlack
		{ get; set; }

		public bool IsMapType
		{ get; set; }

		public ProgressBar QueueProgressBar
		{ get; set; }

		public QueueImageView(Context context) : base(context)
		{
			Init(context);
		}

		public QueueImageView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Init(context);				
		}

		void Init(Context context)
		{
			// The band height defaults to the list item height; callers can change it through
			// BotOffset.
			BotOffset = (float)Resources.GetDimension(Resource.Dimension.item_height);
			_greyPaint = new Paint();
			_greyPaint.AntiAlias = true;
			_greyPaint.Color = new Color((int)context.Resources.GetColor(Resource.Color.ifit_circle_indicator_darker_gray));
			_greyPaint.SetStyle(Paint.Style.FillAndStroke);
			_blackPaint = new Paint();
			_blackPaint.AntiAlias = true;
			_blackPaint.Color = new Color((int)context.Resources.GetColor(Resource.Color.ifit_dark_grey));
			_blackPaint.SetStyle(Paint.Style.FillAndStroke);

		}

		protected override void OnDraw(Android.Graphics.Canvas canvas)
		{
			base.OnDraw(canvas);
			// The shapes start at 90% of the width, and the top triangle ends at 30% of the
			// height.
			_leftX = 0.9f * Width;
			_midY = 0.3f * Height;               
			// Example for a 100 by 200 view: _leftX is 90, _midY is 60, the vertical leg is 140
			// and the horizontal leg is 10, so the slanted edge rises 14 per unit across. With
			// BotOffset 28, _shiftedX is 28/14 = 2, so the band's top edge meets the slant at x
			// 92.
			var verticalLength = GetLength(Width, _midY, Width, Height);
			var horizontalLength = GetLength(_leftX, Height, Width, Height);
			var ang = Math.Atan(verticalLength / horizontalLength);
			_shiftedX = (float)(BotOffset / Math.Tan(ang));
			DrawGrayTopTriangle(canvas);
			DrawBottomGreyTriangle(canvas);
			if (DrawBlack)
			{
				DrawBlackTrapazoid(canvas);
			}
		}

		void DrawGrayTopTriangle(Android.Graphics.Canvas canvas)
		{
			var path = new Path();
			path.MoveTo(Width, 0);
			path.LineTo(_leftX, 0);
			path.LineTo(Width, _midY);
			path.Close();
			canvas.DrawPath(path, _greyPaint);
		}

		void DrawBlackTrapazoid(Android.Graphics.Canvas canvas)
		{
			var path = new Path();
			path.MoveTo(Width, Height - BotOffset);
			path.LineTo(_leftX + _shiftedX, Height - BotOffset);
			path.LineTo(_leftX, Height);
			path.LineTo(Width, Height);
			path.Close();
			canvas.DrawPath(path, _blackPaint);
		}

		void DrawBottomGreyTriangle(Android.Graphics.Canvas canvas)
		{
			var path = new Path();
			path.MoveTo(Width, _midY);
			if (DrawBlack)
			{
				// With the band drawn, the grey shape stops at the band's top edge so the two do
				// not overlap.
				path.LineTo(Width, Height - BotOffset);
				path.LineTo(_leftX + _shiftedX, Height - BotOffset);
			}
			else
			{
				path.LineTo(Width, Height);
				path.LineTo(_leftX, Height);
			}
			path.Close();
			canvas.DrawPath(path, _greyPaint);
		}

		Double GetLength(Double x1, Double y1, Double x2, Double y2)
		{
			var x = x1 - x2;
			var y = y1 - y2;

			return Math.Sqrt(x * x + y * y);
		}

		protected override void DrawableStateChanged()
		{
			base.DrawableStateChanged();
		}
	}
}
