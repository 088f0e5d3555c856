/*
 * Turns a series of workout values or raw points into a step-shaped line, then scales it into a
 * view rectangle and draws it. Either public constructor fills LinePoints, adding a horizontal
 * segment before each change in value, and records the min and max Y and the last X as Distance,
 * then builds Paint. GetRowLabels picks the axis range that ConvertLinePointsToPercentages scales
 * Y against, so it should run before CreatePath. CreatePath builds linePath once and keeps it
 * until new points reset it, and DrawLine strokes it with the shared Paint.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Util;

namespace DrateNex
{
    public class GraphItem
    {
        static readonly string Tag = "GraphItem";
	    readonly Context context;

        /// <summary>
        /// Smallest and largest Y of the current points, refreshed whenever the points are
        /// replaced.
        /// </summary>
        double MinValue;
        double MaxValue;

        /// <summary>
        /// Axis range set by GetRowLabels; until it runs both are zero and the Y scaling falls back
        /// to a range of 1.
        /// </summary>
        double LabelMinValue;
        double LabelMaxValue;

        /// <summary>
        /// A change in Y no larger than this counts as no change, so no step is drawn for it.
        /// </summary>
        static readonly double TOLERANCE = 0.0001;

        public enum ItemType
        {
            Speed,
            Incline
        }

        public List<PointF> LinePoints
        {
            get { return linePoints; }
        }
        public PathEffect PathEffect { get; set; }
        public string Label { get; set; }
        public Color LineColor { get; set; }
        public int IconResID { get; set; }
        public double Distance { set; get; }
        internal Paint Paint { get; set; }

        internal Action OnInvalidate { get; set; }
	    /// <summary>
	    /// Cached drawing path, filled by CreatePath and emptied by SetPoints and
	    /// ConvertControlToLinePoints so the next CreatePath rebuilds it.
	    /// </summary>
	    readonly Path linePath = new Path();
		readonly List<PointF> linePoints = new List<PointF>();

		/// <summary>
		/// Shared setup that both public constructors chain to before filling the points.
		/// </summary>
		GraphItem(Context context, string itemLabel = null, int iconResId = -1)
		{
		    this.context = context;
		    Label = itemLabel;
		    IconResID = iconResId;
		}

        public GraphItem(Context context, IList<PointF> points, string itemLabel = null, int iconResId = -1, Color? color = null)
            : this(context, itemLabel, iconResId)
		{
		    SetPoints(points);
		    // The speed color is the default when no color is passed.
		    LineColor = color.HasValue ? color.Value : context.Resources.GetColor(Resource.Color.dratenex_graph_default_speed);
            SetPaint();
        }

        public GraphItem(Context context, IList<WorkoutValue> controls, string itemLabel = null, int iconResId = -1, Color? color = null)
            : this(context, itemLabel, iconResId)
		{
			color = null;

		    ConvertControlToLinePoints(controls);
		    // Label, icon and color come from the Type of the first control; a caller's label or
		    // an icon other than -1 wins, and any other Type keeps the passed label and icon.
		    var control = controls.FirstOrDefault();
		    if(control != null)
		    {
		        switch (control.Type)
		        {
		            case "mps":
		                Label = Label ?? context.Resources.GetString(Resource.String.speed).ToUpper();
		                IconResID = iconResId != -1 ? iconResId : Resource.Drawable.ic_pace;
		                LineColor = color.HasValue ? color.Value : context.Resources.GetColor(Resource.Color.dratenex_graph_default_speed);
		                break;
		            case "incline":
                        Label = Label ?? context.Resources.GetString(Resource.String.dratenex_incline).ToUpper();
		                IconResID = iconResId != -1 ? iconResId : Resource.Drawable.ic_incline;
                        LineColor = color.HasValue ? color.Value : context.Resources.GetColor(Resource.Color.dratenex_graph_default_incline);
		                break;
		            case "rpm":
                        Label = Label ?? context.Resources.GetString(Resource.String.flipper_label_rpm).ToUpper();
		                IconResID = iconResId != -1 ? iconResId : Resource.Drawable.ic_speed;
                        LineColor = color.HasValue ? color.Value : context.Resources.GetColor(Resource.Color.dratenex_graph_default_speed);
		                break;
		            case "resistance":
                        Label = Label ?? context.Resources.GetString(Resource.String.resistance_label).ToUpper();
		                IconResID = iconResId != -1 ? iconResId : Resource.Drawable.ic_resistance;
                        LineColor = color.HasValue ? color.Value : context.Resources.GetColor(Resource.Color.dratenex_graph_default_incline);
		                break;
		        }
		    }
            SetPaint();
		}

		void SetPaint()
		{
		    Paint = new Paint(PaintFlags.AntiAlias)
		    {
		        TextSize = 32,
		        Color = LineColor,
		        TextAlign = Paint.Align.Right,
		        StrokeCap = Paint.Cap.Round,
		        StrokeWidth = context.Resources.GetDimension(Resource.Dimension.dratenex_graph_view_line_stoke_width),
		    };
		    Paint.SetTypeface(IfitTypeface.GetCustomTypeface(IfitTypeface.Type.ProximaRegular));
		    // Keeps a PathEffect that is already set; otherwise the corners of the steps are
		    // rounded with radius 90.
		    PathEffect = PathEffect ?? (new CornerPathEffect(90));
		}


	    /// <summary>
	    /// Sorts a copy by At so the caller's list keeps its order.
	    /// </summary>
	    IList<WorkoutValue> SortControls(IList<WorkoutValue> controls)
		{
			var list = new List<WorkoutValue>(controls);
			list.Sort((A,B) => A.At.CompareTo(B.At));
			return list;
		}

		void ConvertControlToLinePoints(IList<WorkoutValue> controls)
		{
			LinePoints.Clear();
			// With fewer than two controls LinePoints stays empty, and the min, max and Distance
			// keep their earlier values.
			if(controls.Count < 2)
			{
				Log.Debug(Tag, "GraphItem controls must have more than 2 controls to graph");
				return;
			}

			controls = SortControls(controls);

			LinePoints.Add(GraphViewUtils.PointFromControl(controls[0]));

			var prevControl = controls[0];
            MaxValue = controls[0].Value;
		    MinValue = controls[0].Value;
			for (int i = 1; i < controls.Count; i++)
			{
			    MaxValue = controls[i].Value > MaxValue ? controls[i].Value : MaxValue;
			    MinValue = controls[i].Value < MinValue ? controls[i].Value : MinValue;
				if(Math.Abs(controls[i].Value - prevControl.Value) > TOLERANCE) 
				{
					// A point at the new X with the old Y comes before the new point, giving a
					// flat run and then a vertical jump.
					LinePoints.Add(new PointF((float)controls[i].At, (float)prevControl.Value));
					LinePoints.Add(GraphViewUtils.PointFromControl(controls[i]));
				}

				prevControl = controls[i];
			}

			LinePoints.Add(GraphViewUtils.PointFromControl(controls.Last()));
		    // After sorting, the last control has the largest At, so Distance is the full X
		    // extent.
		    Distance = controls.Last().At;

		    MaxValue = controls.Last().Value > MaxValue ? controls.Last().Value : MaxValue;
		    MinValue = controls.Last().Value < MinValue ? controls.Last().Value : MinValue;
		    if (OnInvalidate != null)
		        OnInvalidate();
		    linePath.Reset();
		}

		/// <summary>
		/// Example: (0,5),(10,5),(20,8),(30,8) gives (0,5),(20,5),(20,8),(30,8), with Min 5, Max 8
		/// and Distance 30.
		/// </summary>
		public void SetPoints(IList<PointF> points)
		{
			LinePoints.Clear();
			if(points.Count < 2)
			{
				Log.Debug(Tag, "GraphItem points must have more than 2 controls to graph");
				return;
			}
                
			LinePoints.Add(points.First());

			var prevControl = points.First();
			MaxValue = points[0].Y;
			MinValue = points[0].Y;
			for (int i = 1; i < points.Count; i++)
			{
                MaxValue = points[i].Y > MaxValue ? points[i].Y : MaxValue;
                MinValue = points[i].Y < MinValue ? points[i].Y : MinValue;
				if(Math.Abs(points[i].Y - prevControl.Y) > TOLERANCE) 
				{
					LinePoints.Add(new PointF(points[i].X, prevControl.Y));
					LinePoints.Add(points[i]);
				}

				prevControl = points[i];
			}
			LinePoints.Add(points.Last());
		    Distance = points.Last().X;
		    MaxValue = points.Last().Y > MaxValue ? points.Last().Y : MaxValue;
		    MinValue = points.Last().Y < MinValue ? points.Last().Y : MinValue;
		    if (OnInvalidate != null)
		        OnInvalidate();
		    linePath.Reset();
		}

		List<PointF> ConvertLinePointsToPercentages()
		{
			var points = new List<PointF>();
		    var valueDistance = (float)Math.Abs(LabelMaxValue - LabelMinValue);
		    // A zero label range is replaced by 1 to avoid dividing by zero.
		    valueDistance = Math.Abs(valueDistance) < float.Epsilon ? 1 : valueDistance;
            
		    // Offset of the data minimum above the bottom label, as a fraction of the label range.
		    float percentageStart = (float)Math.Abs(LabelMinValue - MinValue)/ valueDistance;
			// A flat series yields exactly two line points and is drawn as a level line across the
			// full width.
			if(LinePoints.Count == 2)
			{
				points.Add(new PointF(0,0 + percentageStart));
				points.Add(new PointF(1,0 + percentageStart));
			}
			else
			{
                var strokeWidth = 2 * context.Resources.GetInteger(Resource.Integer.dratenex_graph_view_line_stoke_width);

				foreach(var point in LinePoints)
				{
					// X becomes a fraction of Distance shrunk by a stroke-width margin; with
					// Distance 30 and a margin of 6, X 30 maps to 0.8.
					var x = point.X/(float)Distance * (float)((Distance - strokeWidth) / Distance);
					// Example: with Min 5 and labels 5 to 8, Y 8 maps to 1 and Y 5 maps to 0.
					var y = (float)((point.Y - MinValue) / valueDistance) + percentageStart;
					points.Add(new PointF(x,y));
				}
			}
			
			// Adds a point at X 0 so the line starts at the left edge.
			if(points.Count > 0 && Math.Abs(points[0].X) > float.Epsilon)
				points.Insert(0, new PointF(0,points[0].Y));

			return points;
		}

        /// <summary>
        /// Returns numOfRows labels from the highest value down and sets LabelMinValue and
        /// LabelMaxValue to match.
        /// </summary>
        public List<string> GetRowLabels(int numOfRows)
        {
            var labels = new List<string>();
            var valueRange = (float)Math.Abs(MaxValue - MinValue);
            float rowValueInterval = Math.Abs(valueRange) < double.Epsilon ? 1 : valueRange / (numOfRows - 1);
            double minLabelValue = MinValue;
            LabelMaxValue = MaxValue;
            LabelMinValue = MinValue;

            if (valueRange <= float.Epsilon)
            {
                // Flat data: Min 5.5 with 4 rows gives labels from 4 to 7, putting the line one
                // row above the bottom.
                LabelMinValue = Math.Floor(MinValue) - rowValueInterval;
                LabelMaxValue = LabelMinValue + rowValueInterval * (numOfRows - 1);
                minLabelValue = (float)LabelMinValue;
            }
            else if (valueRange >= 2)
            {
                // A range of 2 or more uses whole-number steps, grown until they reach Max: Min
                // 5.3, Max 12 and 4 rows try 1 and 2, stop at 3, and give labels 14, 11, 8, 5.
                rowValueInterval = 1;

                while (MaxValue > Math.Floor(MinValue) + (rowValueInterval * (numOfRows - 1)))
                {
                    rowValueInterval++;
                }
                LabelMinValue = Math.Floor(MinValue);
                LabelMaxValue = LabelMinValue + rowValueInterval * (numOfRows - 1);

                minLabelValue = (float)LabelMinValue;
            }

            var numbers = new List<float>();

            for (int i = 0; i < numOfRows; i++)
            {

                // Shows at most one decimal place.
                labels.Add(string.Format("{0:0.#}", minLabelValue));
                numbers.Add((float)minLabelValue);
                minLabelValue += rowValueInterval;
            }
            labels.Reverse();
            numbers.Reverse();
            return labels;
        }

	    public void CreatePath(RectF bounds)
	    {
            // Reuses the cached path; only reset points make it rebuild.
            if (!linePath.IsEmpty) return;
            var points = ConvertLinePointsToPercentages();
            if (points.Count == 0) return;

            linePath.MoveTo(GraphViewUtils.ClampXValue(points[0].X, bounds), GraphViewUtils.ClampYPoint(points[0].Y, bounds));
            foreach (var point in points)
            {
                linePath.LineTo(GraphViewUtils.ClampXValue(point.X, bounds), GraphViewUtils.ClampYPoint(point.Y, bounds));
            }
            // Carries the last value on to the right edge of the bounds.
            linePath.LineTo(bounds.Right, GraphViewUtils.ClampYPoint(points.LastOrDefault().Y, bounds));
	    }

	    public void DrawLine(Canvas canvas)
	    {
	        // Stroke and path effect apply only for this draw; both are restored afterwards
	        // because Paint is shared.
	        Paint.SetStyle(Paint.Style.Stroke);
	        Paint.SetPathEffect(PathEffect);
            canvas.DrawPath(linePath, Paint);
	        Paint.SetStyle(Paint.Style.Fill);
	        Paint.SetPathEffect(null);
	    }
	}
}
