/*
 * Draws a 400-meter running track as two concentric stadium outlines and fills a band along it up
 * to the distance given to SetMeters. All geometry is recomputed on each access from the current
 * Width and Height, so it follows resizes. Draw picks one of four 100-meter segments: the bottom
 * straight, the right bend, the top straight and the left bend. Each segment method first redraws
 * every earlier segment at full length, then adds its own partial piece. The outline is painted
 * last, over the fill.
 */
namespace DrateNex
{
	using Android.Content;
	using Android.Graphics;
	using Android.Util;
	using Android.Views;

	public class IfitTrack : View
	{
		/// <summary>
		/// Outline stroke width is 3% of the height; for Height 200 this gives 6.
		/// </summary>
		float TrackWidth
		{
			get
			{
				return Height * .03f;
			}
		}
		float FillWidth
		{
			get
			{
				// The fill band spans the gap between the two outlines. For Height 200, the outer
				// radius is 94, the inner 50, the fill width 44 and _avgRadius 72; centred on that
				// radius, the fill covers the band exactly.
				return _outerRadius - _innerRadius;
			}
		}

		float _outerRadius
		{
			get
			{
				return Height / 2f - TrackWidth;
			}
		}

		float _innerRadius
		{
			get
			{
				return Height / 4f;
			}
		}

		float _avgRadius
		{
			get
			{
				return (_outerRadius + _innerRadius) / 2;
			}
		}

		/// <summary>
		/// Centres are inset by the outer radius plus the stroke so the outline fits inside the
		/// view; for Height 200 the left centre is at X 100 and the right at Width - 100.
		/// </summary>
		float _leftCenterX
		{
			get
			{
				return _outerRadius + TrackWidth;
			}
		}

		float _rightCenterX
		{
			get
			{
				return Width - _outerRadius - TrackWidth;
			}
		}

		float _y
		{
			get
			{
				return Height / 2f;
			}
		}

		// In meters
		double _meters;

		Paint _trackPaint;
		Paint _fillPaint;

		public IfitTrack(Context context) : base(context)
		{
			Initialize();
		}

		public IfitTrack(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Initialize();
		}

		public IfitTrack(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			Initialize();
		}

		private void Initialize()
		{
			SetBackgroundColor(Color.Transparent);

			_trackPaint = new Paint();
			_trackPaint.Color = Color.Black;
			_trackPaint.AntiAlias = true;
			_trackPaint.StrokeCap = Paint.Cap.Round;
			_trackPaint.SetStyle(Paint.Style.Stroke);

			_fillPaint = new Paint();
			_fillPaint.Color = Resources.GetColor(Resource.Color.ifit_blue);
			_fillPaint.AntiAlias = true;
			_fillPaint.SetStyle(Paint.Style.Stroke);
		}

		public override void Draw(Canvas canvas)
		{
			base.Draw(canvas);

			//if we haven't been drawn before we don't want to draw, all the drawing numbers will be off
			if (Width == 0 || Height == 0)
			{
				return;
			}

			_fillPaint.StrokeWidth = FillWidth;
			_trackPaint.StrokeWidth = TrackWidth;

			// Negative distances fall into this first branch and clamp to zero length. Exactly 400
			// matches no branch, so only the outline appears.
			if (_meters < 100)
			{
				DrawBotRect(canvas, _meters);
			}
			else if (_meters < 200)
			{
				DrawRightArch(canvas, _meters - 100);
			}
			else if (_meters < 300)
			{
				DrawTopRect(canvas, _meters - 200);
			}
			else if (_meters < 400)
			{
				DrawLeftArch(canvas, _meters - 300);
			}

			DrawOutline(canvas);
		}

		public void SetMeters(double meters)
		{
			_meters = meters;

			// Distances past one lap wrap around: 450 becomes 50 and is drawn on the bottom
			// straight.
			if (_meters > 400)
			{
				_meters %= 400;
			}

			Invalidate();
		}

		private void DrawOutline(Canvas canvas)
		{
			RectF oval = new RectF();
			oval.Set(
				_leftCenterX - _outerRadius,
				_y - _outerRadius,
				_leftCenterX + _outerRadius,
				_y + _outerRadius);
			// In Android's clockwise degrees, start 90 with sweep 180 draws the left half from
			// bottom through top; the right arcs start at 270 for the opposite half.
			canvas.DrawArc(oval, 90, 180, false, _trackPaint);

			oval.Set(
				_rightCenterX - _outerRadius,
				_y - _outerRadius,
				_rightCenterX + _outerRadius,
				_y + _outerRadius);
			canvas.DrawArc(oval, 270, 180, false, _trackPaint);

			canvas.DrawLine(
				_leftCenterX,
				_y - _outerRadius,
				_rightCenterX,
				_y - _outerRadius,
				_trackPaint);
			canvas.DrawLine(
				_leftCenterX,
				_y + _outerRadius,
				_rightCenterX,
				_y + _outerRadius,
				_trackPaint);

			oval.Set(
				_leftCenterX - _innerRadius,
				_y - _innerRadius,
				_leftCenterX + _innerRadius,
				_y + _innerRadius);
			canvas.DrawArc(oval, 90, 180, false, _trackPaint);

			oval.Set(
				_rightCenterX - _innerRadius,
				_y - _innerRadius,
				_rightCenterX + _innerRadius,
				_y + _innerRadius);
			canvas.DrawArc(oval, 270, 180, false, _trackPaint);

			canvas.DrawLine(
				_leftCenterX,
				_y - _innerRadius,
				_rightCenterX,
				_y - _innerRadius,
				_trackPaint);
			canvas.DrawLine(
				_leftCenterX,
				_y + _innerRadius,
				_rightCenterX,
				_y + _innerRadius,
				_trackPaint);
		}

		private void DrawBotRect(Canvas canvas, double percent)
		{
			percent = PercentClamp(percent);

			// Each segment is 100 m long, so the meters into a segment equal its percentage. For
			// example, 25 fills a quarter of the straight between the two centres, going left to
			// right.
			var newRight = (float)((_rightCenterX - _leftCenterX) * (percent / 100));

			canvas.DrawLine(
				_leftCenterX,
				_y + _avgRadius,
				_leftCenterX + newRight,
				_y + _avgRadius,
				_fillPaint);
		}

		private void DrawRightArch(Canvas canvas, double percent)
		{
			DrawBotRect(canvas, 100);

			percent = PercentClamp(percent);

			// Start 91 is just past the bottom. The negative sweep runs counter-clockwise up the
			// right side to -91, one degree past the top, so a full bend overlaps both straights
			// by a degree.
			var arcSweep = (float)(182 * (percent / 100));

			RectF oval = new RectF();
			oval.Set(
				_rightCenterX - _avgRadius,
				_y - _avgRadius,
				_rightCenterX + _avgRadius,
				_y + _avgRadius);
			canvas.DrawArc(oval, 91, -arcSweep, false, _fillPaint);
		}

		private void DrawTopRect(Canvas canvas, double percent)
		{
			DrawBotRect(canvas, 100);
			DrawRightArch(canvas, 100);

			percent = PercentClamp(percent);

			// The top straight fills from right to left, continuing from where the right bend
			// ends.
			var leftPercent = (float)((_rightCenterX - _leftCenterX) * (percent / 100));

			canvas.DrawLine(
				_rightCenterX,
				_y - _avgRadius,
				_rightCenterX - leftPercent,
				_y - _avgRadius,
				_fillPaint);
		}

		private void DrawLeftArch(Canvas canvas, double percent)
		{
			DrawBotRect(canvas, 100);
			DrawRightArch(canvas, 100);
			DrawTopRect(canvas, 100);

			percent = PercentClamp(percent);

			var arcSweep = (float)(182 * (percent / 100));

			RectF oval = new RectF();
			oval.Set(
				_leftCenterX - _avgRadius,
				_y - _avgRadius,
				_leftCenterX + _avgRadius,
				_y + _avgRadius);
			// Start 271 is just past the top, and the sweep runs down the left side to 89, one
			// degree past the bottom.
			canvas.DrawArc(oval, 271, -arcSweep, false, _fillPaint);
		}

		private double PercentClamp(double percent)
		{
			// Keeps partial lengths between an empty and a full segment, since callers pass raw
			// offsets and fixed 100s.
			if (percent > 100)
			{
				return 100;
			}
			else if (percent < 0)
			{
				return 0;
			}

			return percent;
		}
	}
}
