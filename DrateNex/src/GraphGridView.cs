/*
 * Renders the static background of a graph onto a canvas supplied by its owner: horizontal grid
 * lines, row labels on both sides, column tick marks with distance or time labels, and an icon
 * legend. Bounds, counts, graph items and padding come in through properties. The RowLabels,
 * YAxisLines and ColumnLabels lists must be non-null before drawing, because each draw clears them
 * and refills them in place. An owner that holds the same list objects therefore sees the new
 * values. Label text and line positions are computed at the start of a pass and read by the
 * drawing steps later in that same pass.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;


using GraphingView = DrateNex.GraphingView;

namespace DrateNex
{
	internal class GraphGridView : View
	{
		#region Constructors & Class Members

		/// <summary>
		/// Unit suffixes read once in Init; GetTimeLabel appends them, and the first time column
		/// label uses the seconds suffix directly.
		/// </summary>
		string _hoursLbl;
		string _minutesLbl;
		string _secondsLbl;

		public Paint HorizontalLinePaint { get; set; }
		public Paint VerticalLinePaint { get; set; }
		public Paint ColumnMarkPaint { get; set; }

		public string ColumnMeasurementStr { get; set; }

		public List<GraphItem> GraphItems { get; set; }
		internal GraphBounds GraphBounds { get; set; }
		internal GraphingView.GraphViewPadding Padding { get; set; }

		public int NumOfHorizontalLines { get; set; }
		public List<List<string>> RowLabels { get; set; }

		/// <summary>
		/// This is write-only and forwards to HorizontalLinePaint, so it works in an object
		/// initializer because both constructors create the paint first.
		/// </summary>
		public Color HorizontalLineColor { set { HorizontalLinePaint.Color = value; } }
		public int NumOfVerticalLines { get; set; }
		public GraphingView.ColumnTickMarkType ColumnTickMarkType { get; set; }
		public List<string> ColumnLabels { get; set; }

		public Color VerticalLineColor { set { VerticalLinePaint.Color = value; } }

		/// <summary>
		/// Y pixel positions of the horizontal lines, rebuilt on each draw and read by both the
		/// line pass and the row-label pass.
		/// </summary>
		public List<float> YAxisLines { get; set; }

		public GraphGridView(IntPtr ptr, JniHandleOwnership transfer)
			: base(ptr, transfer)
		{
			Init();
		}

		public GraphGridView(Context context)
			: base(context)
		{
			Init();
		}

		void Init()
		{
			_hoursLbl = Context.Resources.GetString(Resource.String.dratenex_h);
			_minutesLbl = Context.Resources.GetString(Resource.String.dratenex_m);
			_secondsLbl = Context.Resources.GetString(Resource.String.dratenex_s);

			HorizontalLinePaint = new Paint(PaintFlags.AntiAlias);
			HorizontalLinePaint.SetStyle(Paint.Style.Stroke);
			HorizontalLinePaint.StrokeWidth = Context.Resources.GetDimension(Resource.Dimension.dratenex_graph_view_axis_stroke);
            
			VerticalLinePaint = new Paint(PaintFlags.AntiAlias);
			VerticalLinePaint.SetStyle(Paint.Style.Stroke);
			// Vertical strokes are drawn at twice the width of the horizontal axis stroke.
			VerticalLinePaint.StrokeWidth = HorizontalLinePaint.StrokeWidth * 2;

			ColumnMarkPaint = new Paint(PaintFlags.AntiAlias)
			{
				TextAlign = Paint.Align.Left
			};
			ColumnMarkPaint.TextSize = Context.Resources.GetDimension(Resource.Dimension.dratenex_graph_view_column_label_text_size);
			ColumnMarkPaint.SetStyle(Paint.Style.Fill);
			ColumnMarkPaint.SetTypeface(IfitTypeface.GetCustomTypeface(IfitTypeface.Type.ProximaRegular));
		}
        
		#endregion

		#region Drawing Methods

		/// <summary>
		/// Order matters: row labels and line positions must exist before any drawing. The
		/// row-label pass runs last and reads both of them.
		/// </summary>
		protected override void OnDraw(Canvas canvas)
		{
			CalculateRowLabels();
			CalculateYAxisLines();
            
			DrawHorizontalLines(canvas);
			DrawVerticalLineTicks(canvas);
			DrawLegend(canvas);
            
			DrawHorizontalLineTicks(canvas);
		}

		void DrawHorizontalLines(Canvas canvas)
		{
			// Lines start at the width of the left label column, used as an x coordinate, and run
			// to the right edge of the graph area.
			var leftBound = GraphBounds.LeftColumn.Width();
			var rightBound = GraphBounds.GraphArea.Right;

			foreach (var yAxisLine in YAxisLines)
				canvas.DrawLine(leftBound, yAxisLine, rightBound, yAxisLine, HorizontalLinePaint);
		}

		void DrawHorizontalLineTicks(Canvas canvas)
		{
			var rightSide = GraphBounds.GraphArea.Right;
			var leftSide = GraphBounds.GraphArea.Left;
			var textBounds = new Rect();
			// Only the first character of the first row label is measured; half its height is
			// added to each line's y so labels sit roughly centred on their line. This needs at
			// least one graph item with at least one label.
			GraphItems[0].Paint.GetTextBounds(RowLabels[0][0], 0, 1, textBounds);
			var textHeight = textBounds.Height() / 2.0f;
			var paddingPx = Context.Resources.GetDimension(Resource.Dimension.dratenex_graph_view_left_label_padding);

			foreach (var graphItem in GraphItems)
				graphItem.Paint.TextSize = Context.Resources.GetDimension(Resource.Dimension.dratenex_graph_view_row_label_text_size);

			// The first item's labels go right of the graph area, offset by twice the padding. A
			// second item's labels go left of it, offset by one padding. RowLabels has one list
			// per item, so its count doubles as the item count.
			for (var i = 0; i < NumOfHorizontalLines; i++)
			{
				canvas.DrawText(RowLabels[0][i], (rightSide + paddingPx * 2), YAxisLines[i] + textHeight, GraphItems[0].Paint);

				if (RowLabels.Count > 1)
					canvas.DrawText(RowLabels[1][i], (leftSide - paddingPx), YAxisLines[i] + textHeight, GraphItems[1].Paint);
			}
		}

		/// <summary>
		/// Refills RowLabels with one list per graph item, each holding the labels that item
		/// returns for NumOfHorizontalLines lines.
		/// </summary>
		void CalculateRowLabels()
		{
			RowLabels.Clear();

			foreach (var item in GraphItems)
				RowLabels.Add(item.GetRowLabels(NumOfHorizontalLines));
		}
        
		void DrawVerticalLineTicks(Canvas canvas)
		{
			// This must come first, because computing the column labels can lower
			// NumOfVerticalLines. The spacing below then uses the reduced count, so ticks match
			// the labels.
			CalculateColumnLabels();
            
			var tickHeightPx = Context.Resources.GetDimension(Resource.Dimension.dratenex_graph_view_column_tick_mark_length);
			var leftHandPadding = GraphBounds.LeftColumn.Width();
			// Ticks span the whole graph area width; for example, a 400 px area with 5 lines puts
			// ticks at offsets 0, 100, 200, 300 and 400 from the left column edge.
			var distanceBetweenTicks = GraphBounds.GraphArea.Width() / (NumOfVerticalLines - 1);
			// Each tick runs from the bottom band's top edge down by tickHeightPx, and its label
			// sits a fixed distance below the tick's end.
			var tickStartPosition = GraphBounds.Bottom.Top + tickHeightPx;
			var tickEndPosition = tickStartPosition - tickHeightPx;
			var labelTopPosition = tickStartPosition + Context.Resources.GetDimension(Resource.Dimension.dratenex_graph_view_column_tick_mark_distance);
			var textBounds = new Rect();
			ColumnMarkPaint.GetTextBounds("0", 0, 1, textBounds);

			for (var i = 0; i < NumOfVerticalLines; i++)
			{                
				var xPos = leftHandPadding + (distanceBetweenTicks * i);
				ColumnMarkPaint.Color = HorizontalLinePaint.Color;
				ColumnMarkPaint.Color = Color.White;
				canvas.DrawLine(xPos, tickEndPosition, xPos, tickEndPosition + tickHeightPx, ColumnMarkPaint);

				ColumnMarkPaint.Color = Color.White;
				// CalculateColumnLabels adds exactly NumOfVerticalLines labels (N-1 in its loop
				// plus the final one), so every index here exists.
				canvas.DrawText(ColumnLabels[i], xPos, labelTopPosition, ColumnMarkPaint);
			}
		}

		/// <summary>
		/// Icons walk right from the bottom band's left edge in reverse item order, each entry
		/// placed as icon, spacing, label, then legend padding. A LightingColorFilter multiplies by
		/// zero and adds the line colour, which replaces each icon's RGB with that colour and keeps
		/// its alpha.
		/// </summary>
		void DrawLegend(Canvas canvas)
		{
			var yPos = GraphBounds.Bottom.Bottom;
			IList<KeyValuePair<Bitmap, string>> icons = new List<KeyValuePair<Bitmap, string>>();
			GenerateLegendElements(icons);

			var textPaint = new Paint(PaintFlags.AntiAlias);
			textPaint.TextSize = Context.Resources.GetDimension(Resource.Dimension.dratenex_graph_view_legend_text_size);
			// The row height is the tallest icon's height; First needs at least one graph item.
			var rowBounds = icons.OrderByDescending(item => item.Key.Height).First().Key.Height;
			var imageTextSpacing = Context.Resources.GetDimension(Resource.Dimension.dratenex_graph_view_legend_image_text_spacing);
			var xPos = GraphBounds.Bottom.Left;

			for(int i = GraphItems.Count - 1; i >= 0; i--)
			{
				textPaint.Color = GraphItems[i].LineColor;
				textPaint.SetColorFilter(new LightingColorFilter(Color.Transparent.ToArgb(), (int)GraphItems[i].LineColor));
				canvas.DrawBitmap(icons[i].Key, xPos, yPos - rowBounds, textPaint);
				xPos += icons[i].Key.Width;

				// The text baseline sits a quarter of the row height above the bottom band's
				// bottom edge.
				canvas.DrawText(icons[i].Value, xPos + imageTextSpacing, yPos - rowBounds / 4.0f, textPaint);
				xPos += textPaint.MeasureText(icons[i].Value);
				xPos += Padding.LegendValuePadding;
			}
		}

		void GenerateLegendElements(IList<KeyValuePair<Bitmap, string>> icons)
		{
			// The percentage comes from an integer resource; for example, 50 gives 0.5, so a 48x48
			// icon is scaled to 24x24. At 100 or more the decoded bitmap is used unscaled.
			var percentFactor = (double)Context.Resources.GetInteger(Resource.Integer.dratenex_graph_view_icon_percent_size) / 100;
            
			foreach (var graphItem in GraphItems)
			{
				if (percentFactor > 0.99)
				{
					icons.Add(new KeyValuePair<Bitmap, string>(BitmapFactory.DecodeResource(Context.Resources, graphItem.IconResID), graphItem.Label));
					continue;
				}
				// The full-size decode is disposed once its scaled copy has been added.
				using (var tempBitmap = BitmapFactory.DecodeResource(Context.Resources, graphItem.IconResID))
				{
					int newWidth = (int)Math.Round((tempBitmap.Width * percentFactor));
					int newHeight = (int)Math.Round((tempBitmap.Height * percentFactor));
					icons.Add(new KeyValuePair<Bitmap, string>(Bitmap.CreateScaledBitmap(tempBitmap, newWidth, newHeight, true), graphItem.Label));
				}
			}
		}

		/// <summary>
		/// Spaces lines evenly from a top padding offset to the graph area's bottom; for example,
		/// height 300, padding 20 and 5 lines gives a 70 px step at 20, 90, 160, 230 and 300.
		/// </summary>
		void CalculateYAxisLines()
		{
			YAxisLines.Clear();
            
			var opposingPosition = Context.Resources.GetDimension(Resource.Dimension.dratenex_graph_view_y_axis_padding);
			var distanceBetweenLines = (GraphBounds.GraphArea.Height() - opposingPosition) / (NumOfHorizontalLines - 1);

			for (int i = 0; i < NumOfHorizontalLines; i++)
			{
				YAxisLines.Add(opposingPosition);
				opposingPosition += distanceBetweenLines;
			}
		}

		/// <summary>
		/// Labels run from 0 to the maximum in even steps; the last one is formatted from the
		/// maximum itself, so drift in the running sum never shows there. For example, a maximum of
		/// 2 with 5 lines gives 0, 0.5, 1, 1.5 and 2, each followed by ColumnMeasurementStr.
		/// </summary>
		void CalculateColumnLabels()
		{
			ColumnLabels.Clear();
            
			var currentPos = 0.0f;
            
			// This call converts the maximum, sets the unit suffix and may lower
			// NumOfVerticalLines, so it must run before the step is computed.
			var maxDistance = GetColumnMeasureStr(GetMaxColumnDistance());
			var distanceBetweenTicks = (float)maxDistance / (NumOfVerticalLines - 1);

			for (var i = 0; i < NumOfVerticalLines - 1; i++)
			{
				if (ColumnTickMarkType == GraphingView.ColumnTickMarkType.Time)
				{
					// GetTimeLabel returns an empty string for zero seconds, so the first time
					// label is built explicitly.
					if (i == 0)
						ColumnLabels.Add("0" + _secondsLbl);
					else
						ColumnLabels.Add(GetTimeLabel((int)Math.Round((double)currentPos)));
				}
				else
				{
					ColumnLabels.Add(string.Format("{0:0.##}{1}", Math.Round((double)currentPos, 2), ColumnMeasurementStr));
				}
				currentPos += distanceBetweenTicks;
			}

			if (ColumnTickMarkType == GraphingView.ColumnTickMarkType.Time)
				ColumnLabels.Add(GetTimeLabel((int)Math.Round(maxDistance)));
			else
				ColumnLabels.Add(string.Format("{0:0.##}{1}", Math.Round(maxDistance, 2), ColumnMeasurementStr));
		}

		double GetMaxColumnDistance()
		{
			// The result is the largest item Distance, or 0 when there are no items or none is
			// positive.
			double maxDistance = 0;
			foreach (var item in GraphItems)
				maxDistance = item.Distance > maxDistance ? item.Distance : maxDistance;

			return maxDistance;
		}

		double GetColumnMeasureStr(double maxDistance)
		{
			// Distance mode converts the maximum from metres to kilometres or miles, following the
			// metric preference. Time mode leaves it as seconds.
			if (ColumnTickMarkType == GraphingView.ColumnTickMarkType.Distance)
			{
				maxDistance = UnitUtil.Ensure(DistanceUnit.M, UnitUtil.GetDistanceUnit(PrefHelper.IsMetric), maxDistance);
				ColumnMeasurementStr = PrefHelper.IsMetric ? Resources.GetString(Resource.String.km) : Resources.GetString(Resource.String.mi);
			}
			else
				ColumnMeasurementStr = Context.Resources.GetString(Resource.String.dratenex_s);

			// Drops columns until each step is at least 0.25 units; for example a maximum of 0.6
			// with 5 lines ends at 3 lines, a 0.3 step. It stops at 2 lines, so later divisions
			// by NumOfVerticalLines - 1 never divide by zero.
			while (NumOfVerticalLines > 2 && maxDistance / (NumOfVerticalLines - 1) < 0.25)
				--NumOfVerticalLines;

			return maxDistance;
		}

		string GetTimeLabel(int seconds)
		{
			// Zero parts are skipped; for example, 3725 seconds gives 1 hour, 2 minutes and 5
			// seconds, rendered as each number followed by its suffix and separated by spaces.
			var tm = new TimeSpan(0, 0, seconds);
			return
				(tm.Hours > 0 ? tm.Hours + _hoursLbl + " " : "")
				+ (tm.Minutes > 0 ? tm.Minutes + _minutesLbl + " " : "")
				+ (tm.Seconds > 0 ? tm.Seconds + _secondsLbl : "");
		}

		#endregion
	}
}
