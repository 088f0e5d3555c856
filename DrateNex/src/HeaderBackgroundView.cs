/*
 * Paints a header background as a light trapezoid that spans the full top edge and is inset by
 * OFFSET density-independent pixels at each bottom corner. Dark triangles fill the two cut-away
 * corners. Paths and paints are created once in Init and rebuilt on every OnDraw from the current
 * canvas size.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace DrateNex
{
    public sealed class HeaderBackgroundView : LinearLayout
    {
        /// <summary>
        /// Given in dp and multiplied by the display density, so at density 2 the inset is 20px.
        /// </summary>
        private const int OFFSET = 10;

        private Path _path;
        private Path _leftPath;
        private Path _rightPath;
        private Paint _paint;
        private Paint _leftRightPaint;

        public HeaderBackgroundView(Context context) : base (context)
        {
            Init();
        }

        public HeaderBackgroundView(Context context, IAttributeSet attrs) : base (context, attrs)
        {
            Init();
        }

        public HeaderBackgroundView(Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle)
        {
            Init();
        }

        void Init()
        {
            // A LinearLayout skips OnDraw by default; clearing the will-not-draw flag makes OnDraw
            // run.
            SetWillNotDraw(false);
            _path = new Path();
            _leftPath = new Path();
            _rightPath = new Path();
            _leftRightPaint = new Paint(PaintFlags.AntiAlias);
            _leftRightPaint.SetStyle(Paint.Style.FillAndStroke);
            _leftRightPaint.Color = Resources.GetColor(Resource.Color.named_282828);
            _paint = new Paint(PaintFlags.AntiAlias);
            _paint.SetStyle(Paint.Style.Fill);
            _paint.Color = Resources.GetColor(Resource.Color.named_d8d6d6);
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            var width = canvas.Width;
            var height = canvas.Height;
            var density = Context.Resources.DisplayMetrics.Density;

            // The paths are reset first, so each redraw starts from an empty shape.
            _leftPath.Reset();
            _rightPath.Reset();
            _path.Reset();
            _leftPath.MoveTo(0, 0);
            _leftPath.LineTo(OFFSET * density, height);
            _leftPath.LineTo(0, height);
            _leftPath.Close();
            canvas.DrawPath(_leftPath, _leftRightPaint);

            // Mirrors the left triangle: top-right corner, inset bottom point, bottom-right
            // corner.
            _rightPath.MoveTo(width, 0);
            _rightPath.LineTo(width - OFFSET * density, height);
            _rightPath.LineTo(width, height);
            _rightPath.Close();
            canvas.DrawPath(_rightPath, _leftRightPaint);

            // The centre shape shares its slanted edges with the two triangles, so together they
            // cover the whole view.
            _path.MoveTo(0, 0);
            _path.LineTo(OFFSET * density, height);
            _path.LineTo(width - OFFSET * density, height);
            _path.LineTo(width, 0);
            _path.LineTo(0, 0);
            _path.Close();
            canvas.DrawPath(_path, _paint);
        }
    }
}
