/*
 * Shows an animated line graph of at most two items. The grid is built once into a cached bitmap
 * by configuring and drawing an off-screen GraphGridView. On every frame each item's path is
 * regenerated into a second bitmap. Part of that bitmap is then cleared, with a sweep bar drawn at
 * the cleared region's left edge. SetGraphItems filters, sorts and wires the items so an item
 * invalidation forces a grid rebuild on the next draw. The label and y-position lists are owned
 * here and refilled by the grid view, and Clean recycles both bitmaps, which the next draw
 * recreates.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace DrateNex
{
    public class GraphingView : View
    {
        #region Constructors & Class Members

        /// <summary>
        /// Serves both as the delay in milliseconds between frames and as the amount added to
        /// currentAnimationTime each frame.
        /// </summary>
        readonly int FramesPerSecond = 33; //30 fps

        GraphingView.GraphViewPadding Padding;
        GraphBounds graphBounds;

        Color horizontalLineColor;
        Color verticalLineColor;

        Bitmap linesBitmap;
        Bitmap plottedBitmap;
        
		GraphGridView linesView;

		/// <summary>
		/// Buffers shared with the grid view created in GenerateGrid, which clears and refills them
		/// whenever it draws.
		/// </summary>
		List<List<string>> _rowLabels;
		List<string> _columnLabels;
		List<float> _yAxisLines;

		/// <summary>
		/// Elapsed animation milliseconds, advanced in OnDraw until they reach animationTime;
		/// ResetCurrentAnimationTime restarts the sweep.
		/// </summary>
		int currentAnimationTime;
		int animationTime;
        /// <summary>
        /// False marks the grid bitmap as stale. InvalidateGraph and item invalidation set it to
        /// false, and ProcessGraphData sets it back to true after rebuilding.
        /// </summary>
        bool hasGeneratedLines;

        public ColumnTickMarkType ColumnTickType { get; set; }
		public List<GraphItem> GraphItems { get; private set; }
		public int NumOfHorizontalLines { get; set; }
		public int NumOfVerticalLines { get; set; }

		public GraphingView(IntPtr ptr, JniHandleOwnership transfer)
			: base(ptr, transfer)
		{
			Init(null);
		}

		public GraphingView(Context context)
			: this(context, null, 0)
		{
		}

		public GraphingView(Context context, IAttributeSet attrs)
			: this(context, attrs, 0)
		{
		}

		public GraphingView(Context context, IAttributeSet attrs, int defStyle)
			: base(context, attrs, defStyle)
		{
			Init(attrs);
		}

		void Init(IAttributeSet attrs)
		{
			ColumnTickType = ColumnTickMarkType.Distance;
			_rowLabels = new List<List<string>>();
			_columnLabels = new List<string>();
			_yAxisLines = new List<float>();

			TypedArray a = null;

			// Resource defaults, which the styled attributes below may override.
			Padding = Padding ?? new GraphViewPadding(Context.Resources);

			try
			{
				a = Context.ObtainStyledAttributes(attrs, Resource.Styleable.DrateNexGraphView);
				NumOfHorizontalLines = a.GetInt(Resource.Styleable.DrateNexGraphView_dratenex_graph_view_numberOfHorizontalLines, 5);
				NumOfVerticalLines = a.GetInt(Resource.Styleable.DrateNexGraphView_dratenex_graph_view_numberOfVerticalLines, 5);
				// The vertical line count is capped at 8. The grid view receives a copy of the
				// count and may reduce its own copy further.
				if (NumOfVerticalLines > 8)
					NumOfVerticalLines = 8;
                
				horizontalLineColor = a.GetColor(Resource.Styleable.DrateNexGraphView_dratenex_graph_view_horizontalLineColor, (int)Resources.GetColor(Resource.Color.greyscale_5));
				verticalLineColor = a.GetColor(Resource.Styleable.DrateNexGraphView_dratenex_graph_view_verticalLineColor, (int)Resources.GetColor(Resource.Color.greyscale_8));
				animationTime = a.GetInt(Resource.Styleable.DrateNexGraphView_dratenex_graph_view_animation_time, 500);

				// The chained assignment sets both the sweep bar height and the tick length from
				// the sweep-bar attribute. A tick-length attribute, if present, then overrides
				// only the tick length.
				Padding.ColumnTickMarkLength = Padding.SweepBarHeight = a.GetDimension(Resource.Styleable.DrateNexGraphView_dratenex_graph_view_sweep_bar_height, Padding.SweepBarHeight);
				Padding.ColumnTickMarkLength = a.GetDimension(Resource.Styleable.DrateNexGraphView_dratenex_graph_view_column_tick_length, Padding.ColumnTickMarkLength);
			}
			finally
			{
				// The TypedArray is recycled even if reading an attribute throws.
				if (a != null)
					a.Recycle();
			}
		}
        
		#endregion
        
		#region Drawing Methods

		public void InvalidateGraph()
        {
            hasGeneratedLines = false;
            Invalidate();
        }

		/// <summary>
		/// Drops items without a label and keeps the first two in input order, then sorts them by
		/// label ignoring case. The list is stored by reference, so the sort also reorders
		/// GraphItems. The grid places row labels and colours by item index. Context must be an
		/// Activity for the invalidation to be posted.
		/// </summary>
		public void SetGraphItems(List<GraphItem> graphItems)
		{
			//Clean up null and values that do not fit requirements
			graphItems.RemoveAll(x => x.Label == null);
			if (graphItems.Count > 2) graphItems.RemoveRange(2, graphItems.Count - 2);

			GraphItems = graphItems;
			//Do not move the location on the result of these two commands EVER!
			graphItems.Sort((x, y) => String.Compare(x.Label, y.Label, StringComparison.OrdinalIgnoreCase));
			foreach (var graph in GraphItems)
				graph.OnInvalidate = OnInvalateGraphItem;
			(Context as Activity).RunOnUiThread(Invalidate);
		}

		void OnInvalateGraphItem()
		{
			hasGeneratedLines = false;
		}

		protected override void OnDraw(Canvas canvas)
		{
		    #region Bounds Checking

		    if (GraphItems == null || canvas == null) return;
		    // Bounds are computed once from the size and item count at the first draw and reused
		    // afterwards.
		    graphBounds = graphBounds ?? new GraphBounds(Context, Width, Height, GraphItems.Count);

		    #endregion

		    ProcessGraphData();

		    #region Re-use Bitmaps

		    // Bitmaps are reused across frames and allocated only when missing or recycled, as
		    // after Clean.
		    linesBitmap = linesBitmap == null || linesBitmap.IsRecycled 
				? Bitmap.CreateBitmap(Width, Height, Bitmap.Config.Argb8888) 
				: linesBitmap;

		    if (plottedBitmap == null || plottedBitmap.IsRecycled)
		    {
		        var newBounds = GeneratePaths();

				plottedBitmap = plottedBitmap == null || plottedBitmap.IsRecycled
					? Bitmap.CreateBitmap((int)newBounds.Right, (int)(newBounds.Bottom + Padding.SweepBarHeight), Bitmap.Config.Argb8888) 
					: plottedBitmap;
			}

		    #endregion

			canvas.DrawBitmap(linesBitmap, graphBounds.LeftColumn.Left, graphBounds.LeftColumn.Top, null);
			canvas.DrawBitmap(plottedBitmap, graphBounds.GraphArea.Left, graphBounds.GraphArea.Top, null);
			#region Animate

			// Each frame adds 33 and schedules the next draw 33 ms later; with the default 500
			// this posts 16 more frames, reaching 528.
			if (currentAnimationTime < animationTime)
			{
				currentAnimationTime += FramesPerSecond;
				PostInvalidateDelayed(FramesPerSecond);
			}

			#endregion
		}

		public void ResetCurrentAnimationTime()
		{
			currentAnimationTime = 0;
		}

		void ProcessGraphData()
		{
			// The grid is rebuilt only when flagged stale, while item paths are regenerated on
			// every frame.
			if (!hasGeneratedLines)
			{
				GenerateGrid();
				hasGeneratedLines = true;
			}
			GeneratePlottedLines();
		}

		void GenerateGrid()
		{
			// A fresh off-screen grid view takes this view's settings and shared lists, then is
			// laid out at full size and drawn into the cleared lines bitmap.
			linesView = new GraphGridView(Context)
			{
				NumOfHorizontalLines = NumOfHorizontalLines,
				NumOfVerticalLines = NumOfVerticalLines,
				GraphBounds = graphBounds,
				HorizontalLineColor = horizontalLineColor,
				VerticalLineColor = verticalLineColor,
				YAxisLines = _yAxisLines,
				GraphItems = GraphItems,
				ColumnTickMarkType = ColumnTickType,
				ColumnLabels = _columnLabels,
				RowLabels = _rowLabels,
				Padding = Padding
			};
            
			linesBitmap = linesBitmap == null || linesBitmap.IsRecycled 
				? Bitmap.CreateBitmap(Width, Height, Bitmap.Config.Argb8888)
				: linesBitmap;
            
			var canvas = new Canvas(linesBitmap);
			canvas.DrawColor(Color.Transparent, PorterDuff.Mode.Clear);

			linesView.Layout(0, 0, Width, Height);
			linesView.Draw(canvas);
		}

		void GeneratePlottedLines()
		{
			var newBounds = GeneratePaths();
			var plottedCanvas = DrawPaths(newBounds);
            
			newBounds.Top = 0;
			// Progress falls from 1 at the start to 0 at animationTime; for example, 250 of 500 ms
			// gives (250-500)/-500 = 0.5. A zero animation time uses 1 as the divisor.
			var normalizedTime = (float)(this.currentAnimationTime - animationTime) / -(animationTime > 0 ? animationTime : 1);
			newBounds.Left = newBounds.Right - GraphViewUtils.Lerp(0, newBounds.Width(), normalizedTime);
			newBounds.Bottom += Padding.SweepBarHeight;

			// A transparent source with SrcIn clears the covered region of the plotted bitmap.
			if (animationTime != 0)
			{
				var clearer = new Paint(PaintFlags.AntiAlias)
				{
					Color = Color.Transparent
				};
				clearer.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.SrcIn));
				plottedCanvas.DrawRect(newBounds, clearer);
			}

			DrawSweepBar(plottedCanvas, newBounds);
		}

		void DrawSweepBar(Canvas canvas, RectF bounds)
		{
			var paint = new Paint(PaintFlags.AntiAlias)
			{
				Color = verticalLineColor,
				StrokeWidth = Context.Resources.GetDimension(Resource.Dimension.dratenex_graph_view_sweep_bar_width)
			};
			paint.SetStyle(Paint.Style.Stroke);

			canvas.DrawLine(bounds.Left, graphBounds.GraphArea.Top, bounds.Left, bounds.Bottom, paint);
		}

		RectF GeneratePaths()
		{
            // Paths are generated in a rect shortened by the sweep bar height. DrawPaths shifts
            // drawing down by that height, and the returned rect is grown back to full height.
            var bounds = new RectF(0, 0, graphBounds.GraphArea.Width(), graphBounds.GraphArea.Height() - Padding.SweepBarHeight);
            
			foreach (var item in GraphItems)
				item.CreatePath(bounds);

			bounds.Bottom += Padding.SweepBarHeight;

			return bounds;
		}

		Canvas DrawPaths(RectF newBounds)
		{
			plottedBitmap = plottedBitmap == null || plottedBitmap.IsRecycled
				? Bitmap.CreateBitmap((int)newBounds.Right, (int)(newBounds.Bottom + Padding.SweepBarHeight), Bitmap.Config.Argb8888)
				: plottedBitmap;
            
			var canvas = new Canvas(plottedBitmap);
			canvas.DrawColor(Color.Transparent, PorterDuff.Mode.Clear);
            
			// Save and Restore limit the translation to the item drawing.
			canvas.Save();
			canvas.Translate(0, Padding.SweepBarHeight);

			foreach (var item in GraphItems)
				item.DrawLine(canvas);

			canvas.Restore();
            
			return canvas;
		}

		public void Clean()
		{
			// Recycling frees each bitmap's pixels; OnDraw recreates them if the view draws again.
			if(linesBitmap != null)
			{
				linesBitmap.Recycle();
				linesBitmap = null;
			}
			if (plottedBitmap != null)
			{
				plottedBitmap.Recycle();
				plottedBitmap = null;
			}
		}

		#endregion

		#region Options

		/// <summary>
		/// Sizes shared with GraphGridView: the sweep bar height reserved above the plot, the tick
		/// length, and the gap after each legend entry.
		/// </summary>
		internal class GraphViewPadding
		{
			public float SweepBarHeight { get; set; }
			public int SweepBarWidth { get; set; }
            
			public float LegendValuePadding { get; set; }
			public float ColumnTickMarkLength { get; set; }

			public GraphViewPadding(Resources resouces)
			{
				ColumnTickMarkLength = SweepBarHeight = resouces.GetDimension(Resource.Dimension.dratenex_graph_view_default_sweep_bar_height);
				LegendValuePadding = resouces.GetDimension(Resource.Dimension.dratenex_graph_view_default_legend_value_padding);
			}
		}

		public enum ColumnTickMarkType
		{
			Time,
			Distance
		}

		#endregion
	}
}
