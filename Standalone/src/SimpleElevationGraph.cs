/*
 * Line chart of an elevation profile. SetGraphData stores raw (x, elevation) points, and
 * DoctorData turns them into pixel offsets in stages, recomputing min, max and mid Y after each.
 * OnLayout recomputes the margins and reruns DoctorData when the size changes. OnDraw then draws
 * five horizontal lines, the profile and five labels. The drawing helpers use the canvas saved by
 * OnDraw, so they may only run inside it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Graphics;

namespace Standalone {
	public class SimpleElevationGraph : View {

    /// <summary>
    /// Lists longer than this are averaged down by SmoothTheGraph to about this many points.
    /// </summary>
    const int APROX_X_POINTS_ON_GRAPH = 50;
    /// <summary>
    /// Elevation ranges below this are drawn on a fixed 50-unit vertical span, centred, with labels
    /// 25, 12, 0, -12, -25.
    /// </summary>
    const int MIN_ELEV_CHANGE = 50;

		/// <summary>
		/// Output of the latest DoctorData stage; at the end, X and Y are pixel offsets from the
		/// graph's top-left corner.
		/// </summary>
		List<Tuple<float,float>> _graphPointsList;
    Canvas _canvas;
    /// <summary>
    /// Min, max and mid Y of _graphPointsList, recomputed by UpdatePointsList after every stage.
    /// </summary>
    float _dataMinY, _dataMaxY, _dataMidY;
    float _graphMinY, _graphMaxY, _graphMinX, _graphMaxX;
    bool _elevChangeTooSmall = false;
    /// <summary>
    /// Points last passed to SetGraphData, kept so a layout change can rescale them.
    /// </summary>
    List<Tuple<float,float>> _rawPoints;
    /// <summary>
    /// Y pixel of each horizontal line, written by DrawHorizontalLines and read by
    /// WriteLabelValues, so lines must be drawn first.
    /// </summary>
    float[] _graphLineLocations;
    float[] _lineLabels;

    public SimpleElevationGraph(Context context) : base(context) {
      Initialize();
    }

    public SimpleElevationGraph(Context context, IAttributeSet attrs) : base(context, attrs) {
      Initialize();
    }

    public SimpleElevationGraph(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) {
      Initialize();
    }

    /// <summary>
    /// ScaleValues depends on the margins, which depend on Width and Height, so data set before the
    /// first layout is rescaled here once the size changes.
    /// </summary>
    protected override void OnLayout(bool changed, int left, int top, int right, int bottom) {
      base.OnLayout(changed, left, top, right, bottom);
      SetGraphLimits();
      if (changed && _rawPoints != null && _rawPoints.Count >= 2)
        DoctorData(_rawPoints);
    }

    void Initialize() {
      _lineLabels = new float[5];
      _graphLineLocations = new float[5];
      _graphPointsList = new List<Tuple<float, float>>();
    }

    protected override void OnDraw(Canvas canvas)
    {
      base.OnDraw(canvas);
      // Stored because the drawing helpers take no canvas parameter.
      _canvas = canvas;
      // Necessary to fix a strange layout issue where this is called 0,0 then another call later where it's the correct dimensions
      if (Width == 0 || Height == 0)
      return;
      DrawHorizontalLines();
		// Lines are drawn even with no data, but the profile and labels need at least two points.
		if (_graphPointsList != null && _graphPointsList.Count >= 2)
      {
				DrawPointsList();
				WriteLabelValues();
      }
    }

    /// <summary>
    /// Before the first draw this stops after clearing _rawPoints, leaving the processed points and
    /// fields as they were.
    /// </summary>
    public void ResetGraph() {
      _rawPoints = null;
      if (_canvas == null)
        return;
      _graphPointsList = new List<Tuple<float,float>>();
      _dataMaxY = 0;
      _dataMidY = 0;
      _dataMidY = 0;
      Invalidate();
    }

    /// <summary>
    /// Fewer than two points clear the graph; otherwise the points are processed at the current
    /// size and a redraw is requested.
    /// </summary>
    public void SetGraphData(List<Tuple<float,float>> points) {
      if (points == null || points.Count < 2) {
        ResetGraph();
        return;
      }

      _rawPoints = points;
      DoctorData(points);

      Invalidate();
    }

    /// <summary>
    /// Every pipeline stage passes through here, so the min, max and mid fields always describe the
    /// current list; a list of under two points resets the graph instead.
    /// </summary>
    void UpdatePointsList(List<Tuple<float, float>> list) {
      if (list == null || list.Count < 2) {
        ResetGraph();
        return;
      }

      _graphPointsList = list;

      UpdateMinMax();
    }


    void UpdateMinMax() {
      _dataMaxY = float.MinValue;
      _dataMinY = float.MaxValue;
      foreach (var p in _graphPointsList) {
        if (p.Item2 > _dataMaxY)
          _dataMaxY = p.Item2;
        if (p.Item2 < _dataMinY)
          _dataMinY = p.Item2;
      }
      _dataMidY = (_dataMaxY + _dataMinY) / 2;
    }

    /// <summary>
    /// Margins are 12% left, 3% right and 12.5% top and bottom; a 1000×400 view gives X 120..970
    /// and Y 50..350.
    /// </summary>
    void SetGraphLimits() {
      _graphMinX = Width * 0.12f;
      _graphMaxX = Width - Width * 0.03f;
      _graphMinY = Height * 0.125f; 
      _graphMaxY = Height - Height * 0.125f;

    }

    public void DrawHorizontalLines() {

      Paint paint = new Paint();
      paint.Color = Resources.GetColor(Resource.Color.ifit_gray_1);
      paint.StrokeWidth = 3;

      //DRAW HORIZONTAL LINES, SAVING THEIR LOCATIONS
      float interval = _graphMinY;

      // Evenly spaced from _graphMinY to _graphMaxY: with Y 50..350, the lines fall at 50, 125,
      // 200, 275 and 350.
      for (int i = 0; i < 5; i++) {
        _canvas.DrawLine(_graphMinX, interval, _graphMaxX, interval, paint);
        _graphLineLocations[i] = interval;
    	  interval += (_graphMaxY - _graphMinY)/(5 - 1);
      }
    }

    void WriteLabelValues() {
      Paint paint = new Paint();
      paint.Color = Resources.GetColor(Resource.Color.ifit_gray_3);
      paint.TextSize = 16;
      Rect bounds = new Rect ();

      for (int i = 0; i < 5; i++) {
        // Build String
				string s = _lineLabels[i].ToString();
				paint.GetTextBounds (s, 0, s.Length, bounds);
				// Text is centred in the left margin, with its baseline 5 pixels below its line.
				_canvas.DrawText(s, (_graphMinX - bounds.Width())/2, _graphLineLocations[i] + 5, paint);
      }
    }

    /// <summary>
    /// Fills _lineLabels top to bottom, the highest value first. It runs after the first-point
    /// shift, so normal labels show elevation relative to the start of the profile.
    /// </summary>
    void CalculateLineValues() {

			int rounder = 1;

      // IF DATA CHANGE IS LESS THAN MIN DISPLAY
      if (_elevChangeTooSmall) {

        // Calculate distance to correct by
        float distMove = 0 - this._dataMidY;

        // Adding distMove cancels _dataMidY, so these labels are always 25, 12, 0, -12 and -25.
        _lineLabels[0] = RoundToNearest(_dataMidY + 25 + distMove, rounder);
        _lineLabels[1] = RoundToNearest(_dataMidY + 12 + distMove, rounder);
        _lineLabels[2] = RoundToNearest(_dataMidY + 0.0f + distMove, rounder);
        _lineLabels[3] = RoundToNearest(_dataMidY - 12 + distMove, rounder);
        _lineLabels[4] = RoundToNearest(_dataMidY - 25 + distMove, rounder);

			} else {

				rounder = 5;

        // SET FIVE AXIS VALUES TO DESIGNATED NUMBER FORMAT
        float topOfAxis = this._dataMaxY;
        _lineLabels[0] = RoundToNearest(topOfAxis, rounder);

        // ADD TO APPROPRIATE LABEL INDEXES
        for (int i = 1; i < 4; i++) {
          // Steps down by a quarter of the range: with max 120 and min -40, the labels are 120,
          // 80, 40, 0, -40.
          topOfAxis -= (this._dataMaxY - this._dataMinY) / (5 - 1);
          _lineLabels[i] = RoundToNearest(topOfAxis, rounder);
        }

        _lineLabels[4] = RoundToNearest(this._dataMinY, rounder);
			}
    }


    // Round to Nearest Value, Either 1 or 5
    float RoundToNearest(float val, int rounder) {
      // The int cast truncates toward zero before rounding to a multiple, so with rounder 5, 137.8
      // gives 135 and -13.2 gives -10.
      return ((int)val / rounder) * rounder;
    }


    void DrawPointsList()
		{
			Paint paint = new Paint ();
			paint.Color = Resources.GetColor(Resource.Color.ifit_tealish);
			paint.StrokeWidth = 2;
			paint.AntiAlias = true;

			float boundryX = this._graphMinX;
      float boundryY = this._graphMinY;

			// Loop through graphPointsList with XY info
			for (int i = 0; i < _graphPointsList.Count - 1; i++) {

        // Points are offsets from the graph's top-left corner, so the margins are added here; each
        // pair of neighbours is joined by one segment.
        float x = _graphPointsList [i].Item1 + boundryX;
        float y = _graphPointsList [i].Item2 + boundryY; 
        float x2 = _graphPointsList [i + 1].Item1 + boundryX;
				float y2 = _graphPointsList [i + 1].Item2 + boundryY;

				_canvas.DrawLine (x, y, x2, y2, paint);
			}
    }



    /// <summary>
    /// Order matters. The too-small test uses the raw range. The first-point shift comes before the
    /// labels are computed. The flip uses the mid Y of the shifted data. Scaling uses the range
    /// left after smoothing. The final shift uses the scaled minimum.
    /// </summary>
    private void DoctorData(List<Tuple<float, float>> list) {

      _elevChangeTooSmall = false;

      UpdatePointsList(list);

      _elevChangeTooSmall = _dataMaxY - _dataMinY < MIN_ELEV_CHANGE;

      UpdatePointsList(ShiftGraphDataToZero(_graphPointsList));

      CalculateLineValues();

			UpdatePointsList (ReflectAboutXAxis (_graphPointsList));
			UpdatePointsList (SmoothTheGraph (_graphPointsList));
			UpdatePointsList (ScaleValues (_graphPointsList));
			UpdatePointsList (ShiftMinYToZero (_graphPointsList));
		}


		/// <summary>
		/// Lists of up to 50 points are returned as they are. Longer ones are averaged in groups of
		/// ceil(count/50) and renumbered 0, 1, 2 and so on. Index 0 forms a group of its own. For
		/// 120 points the group size is 3: index 0 alone, then 1–3, 4–6, … 115–117, with 118–119
		/// left over, 41 points in all.
		/// </summary>
		static List<Tuple<float, float>> SmoothTheGraph(List<Tuple<float, float>> original)
		{
			if (original.Count <= APROX_X_POINTS_ON_GRAPH)
			{
				return original;
			}

			// Smooth Graph
			List<Tuple<float, float>> newPoints = new List<Tuple<float, float>> ();


			List<float> elevsToAverage = new List<float> ();

			int maintainEveryXpoint = (int)Math.Ceiling ((double)original.Count / APROX_X_POINTS_ON_GRAPH);
			for (int i = 0; i < original.Count; i++) {

				// add current point to averageElevation list
				elevsToAverage.Add(original[i].Item2);


				if (i % maintainEveryXpoint == 0)
				{
					// Then average all the elevations and add to the newPoints list
					newPoints.Add (new Tuple<float, float> (newPoints.Count, elevsToAverage.Average ()));

					// Clear out elevsToAverage
					elevsToAverage.Clear ();
				}
			}
		    // Averages the points after the last full group, so the end of the profile is kept.
		    if (elevsToAverage.Count > 0)
		    {
		        newPoints.Add(new Tuple<float, float>(newPoints.Count, elevsToAverage.Average()));
		    }
			return newPoints;
		}


    /// <summary>
    /// Spreads points across the graph width by index and scales Y so the data range fills the
    /// graph height. For a 300-pixel height and a 200-unit range, each unit becomes 1.5 pixels.
    /// </summary>
    List<Tuple<float, float>> ScaleValues(List<Tuple<float, float>> original) {

      List<Tuple<float, float>> scaledGraphValues = new List<Tuple<float, float>>();

      float xScale = (this._graphMaxX - this._graphMinX) / original.Count;
      float yScale = (this._graphMaxY - this._graphMinY) / (this._dataMaxY - this._dataMinY);

      // Small ranges use the fixed 50-unit span instead, which also replaces the infinite float
      // scale that a zero range produces.
      if (_elevChangeTooSmall) {
        yScale = (_graphMaxY - _graphMinY)/(MIN_ELEV_CHANGE);
      }

      // Scale all of the distances and elevations
      for (int i = 0; i < original.Count; i++) {
        float x = i * xScale;
        float y = original[i].Item2 * yScale;
        scaledGraphValues.Add(new Tuple<float, float>(x, y));
      }
      return scaledGraphValues;
    }

    /// <summary>
    /// Mirrors each Y about _dataMidY because screen Y grows downward. With min 0 and max 100, 100
    /// becomes 0 and 0 becomes 100, so higher ground is drawn higher up.
    /// </summary>
    List<Tuple<float, float>> ReflectAboutXAxis(List<Tuple<float, float>> original) {
      List<Tuple<float,float>> reflected = new List<Tuple<float, float>>();
      for (int i = 0; i < original.Count; i++) {
        float y = original[i].Item2;
        y = 2 * _dataMidY - y;
        reflected.Add(new Tuple<float, float>(original[i].Item1, y));
      }
      return reflected;
    }

    /// <summary>
    /// Subtracts the first point's Y from all points, so the profile starts at 0.
    /// </summary>
    List<Tuple<float,float>> ShiftGraphDataToZero(List<Tuple<float,float>> original) {
      float dif = 0 - original[0].Item2;
      List<Tuple<float,float>> shifted = new List<Tuple<float, float>>();
      for (int i = 0; i < original.Count; i++) {
        float y = original[i].Item2;
        y += dif;
        shifted.Add(new Tuple<float,float>(original[i].Item1, y));
      }
      return shifted;
    }

    /// <summary>
    /// Moves the lowest point to Y 0. For small ranges it also adds half of the unused height to
    /// centre the line: 300 pixels of height and 60 of data add 120.
    /// </summary>
    List<Tuple<float,float>> ShiftMinYToZero(List<Tuple<float,float>> original) {
      float dif = 0 - _dataMinY;
      if (_elevChangeTooSmall) {
        dif += (_graphMaxY - _graphMinY - (_dataMaxY - _dataMinY))/2;
      }
      List<Tuple<float,float>> shifted = new List<Tuple<float, float>>();
      for (int i = 0; i < original.Count; i++) {
        float y = original[i].Item2;
        y += dif;
        shifted.Add(new Tuple<float,float>(original[i].Item1, y));
      }
      return shifted;
    }




	}
}
