using System.Runtime.CompilerServices;
using Android.Graphics;
using Android.Text;
using Android.Text.Method;
using Android.Text.Style;
using Android.Util;
using Android.Widget;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Views;

namespace xamarinvelreniaandroid
{
/// <summary>
/// TextView that shrinks its text from the last set size toward MinTextSize so it fits its width
/// within MaxLines lines.
/// </summary>
public class AutofitTextView : TextView
{
	private const string TAG = "AutoFitTextView";
	private const bool SPEW = false;
	private const int DEFAULT_MIN_TEXT_SIZE = 8;
	private const float PRECISION = 0.5f;

	public bool SizeToFit;
	public int _maxLines;
	public float MinTextSize;
	public float _maxTextSize;
	public float Precision;
	public TextPaint TextPaint;

	public AutofitTextView(Context context) : base(context)
	{
		Initialize(context, null, 0);
	}

	public AutofitTextView(Context context, IAttributeSet attrs) : base(context, attrs)
	{
		Initialize(context, attrs, 0);
	}

	public AutofitTextView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
	{
		Initialize(context, attrs, defStyle);
	}

	private void Initialize(Context context, IAttributeSet attrs, int defStyle)
	{
		// using the minimal recommended font size
		var minTextSize = (int) context.Resources.DisplayMetrics.ScaledDensity * DEFAULT_MIN_TEXT_SIZE;

		var sizeToFit = true;

		TextPaint = new TextPaint();
		SizeToFit = sizeToFit;

		// base.TextSize is in pixels and becomes the upper bound for every later fit.
		SetRawTextSize(base.TextSize);
		SetRawMinTextSize(minTextSize);
		Precision = PRECISION;
		TextChanged += OnTextChanged;
	}

	public bool IsSizeToFit()
	{
		return SizeToFit;
	}
	/// <summary>
	/// When turned on, this will cause the TextView to resize it's text 
	/// to fit within the bounds of the View. 
	/// </summary>
	public void SetSizeToFit()
	{
		SetSizeToFit(true);
	}

	public void SetSizeToFit(bool sizeToFit)
	{
		SizeToFit = sizeToFit;
		RefitText();
	}

	/// <summary>
	/// Any unit is converted to pixels and stored only as the maximum; RefitText sets the shown
	/// size.
	/// </summary>
	public override void SetTextSize(ComplexUnitType unit, float size)
	{
		var resources = Android.Content.Res.Resources.System;

		if (Context != null)
			resources = Context.Resources;

		SetRawTextSize(TypedValue.ApplyDimension(unit, size, resources.DisplayMetrics));
	}

	/// <summary>
	///  Override the set text size to update our internal reference values
	/// </summary>
	private void SetRawTextSize(float size)
	{
		// Equal values skip the refit, so repeated sets cost no layout work.
		if (size != _maxTextSize)
		{
			_maxTextSize = size;
			RefitText();
		}
	}

	public float GetMinTextSize()
	{
		return MinTextSize;
	}

	/// <summary>
	/// Set the minimum text size to the given value
	/// </summary>
	public void SetMinTextSize(ComplexUnitType unit, float minSize)
	{
		var resources = Android.Content.Res.Resources.System;

		if (Context != null)
			resources = Context.Resources;

		SetRawMinTextSize(TypedValue.ApplyDimension(unit, minSize, resources.DisplayMetrics));
	}

	public void SetMinTextSize(int minSize)
	{
		SetMinTextSize(ComplexUnitType.Sp, minSize);
	}

	private void SetRawMinTextSize(float minSize)
	{
		if (minSize != MinTextSize)
		{
			MinTextSize = minSize;
			RefitText();
		}
	}

	public float GetPrecision()
	{
		return Precision;
	}

	public void SetPrecision(float precision)
	{
		if (precision != Precision)
		{
			Precision = precision;
			RefitText();
		}
	}

	public override void SetLines(int lines)
	{
		base.SetLines(lines);
		_maxLines = lines;
		RefitText();
	}




	/// <summary>
	/// Reports the count tracked by SetLines and SetMaxLines, which RefitText compares against.
	/// </summary>
	public override int MaxLines
	{
		get { return _maxLines; }
	}

	public override void SetMaxLines(int maxlines)
	{
		base.SetMaxLines(maxlines);

		if (maxlines != _maxLines)
		{
			_maxLines = maxlines;
			RefitText();
		}
	}
	/// <summary>
	/// Does nothing until sizing is on, a line limit is set and the view has width; width changes
	/// come back through OnSizeChanged.
	/// </summary>
	private void RefitText()
	{
		if (!SizeToFit)
		{
			return;
		}

		// can't do any thing about this
		if (_maxLines <= 0)
		{
			return;
		}

		// make sure there is text
		var text = Text;
		var method = TransformationMethod;

		if (method != null)
		{
			// Measure what is actually drawn, e.g. password dots or all caps, not the raw text.
			text =ITransformationMethodExtensions.GetTransformation(method, text, this);
		}


		// determine the width available
		var targetWidth = Width - PaddingLeft - PaddingRight;

		// dont change anything if there is nothing to change
		if (targetWidth <= 0)
		{
			return;
		}


		var resources = Android.Content.Res.Resources.System;

		if (Context != null)
			resources = Context.Resources;

		var displayMetrics = resources.DisplayMetrics;

		var size = _maxTextSize;
		var high = size;
		const float low = 0.0f;

		// Copy the view's paint so typeface and style match without altering the view's own paint.
		TextPaint.Set(Paint);

		TextPaint.TextSize = size;

		// Search only when the full size overflows: wider than the box on one line, or wrapping
		// into more lines than allowed.
		if ((_maxLines == 1 && TextPaint.MeasureText(text,0,text.Length) > targetWidth) || (getLineCount(text, TextPaint, size, targetWidth, displayMetrics) > _maxLines))
		{
			// Clamp the text size between the specified limits
			size = GetTextSize(text, TextPaint, targetWidth, _maxLines, low, high, Precision, displayMetrics);
		}

		// dont allow it to be smaller than the set min
		if (size < MinTextSize)
		{
			size = MinTextSize;
		}

		// size is already in pixels.
		base.SetTextSize(ComplexUnitType.Px, size);
	}
		

	/// <summary>
	/// Recursive binary search to find the best size for the text
	/// NOTE: these methods were borrowed and adapted from
	/// http://stackoverflow.com/questions/16017165/auto-fit-text-view-android/21851239#21851239
	/// 
	/// NOTE: if there are serious perf issues with this, see the url above for the
	/// Google implementation of an android autofit textview which optimizes the search process
	/// </summary>
	private static float GetTextSize(string text, TextPaint paint, float targetWidth, int maxLines, float low, float high, float precision, DisplayMetrics displayMetrics)
	{
		var mid = (low + high) / 2.0f;

		var lineCount = 1;

		StaticLayout layout = null;
		paint.TextSize = TypedValue.ApplyDimension(ComplexUnitType.Px, mid, displayMetrics);

		// no autofit for 1 line
		if (maxLines != 1)
		{
			layout = new StaticLayout(text, paint, (int) targetWidth, Android.Text.Layout.Alignment.AlignNormal, 1.0f, 0.0f, true);

			lineCount = layout.LineCount;

			var maxWidth = 0f;
			for (var i = 0; i < lineCount; i++)
			{
				if (layout.GetLineWidth(i) > maxWidth)
				{
					maxWidth = layout.GetLineWidth(i);
				}
			}

			if (maxWidth <= targetWidth && lineCount <= maxLines)
			{
				// this is the right size
				return paint.TextSize;
			}
		}

		if (lineCount > maxLines)
		{
			// too big
			return GetTextSize(text, paint, targetWidth, maxLines, low, mid, precision, displayMetrics);
		}

		if (lineCount < maxLines)
		{
			// too small
			return GetTextSize(text, paint, targetWidth, maxLines, mid, high, precision, displayMetrics);
		}

		var maxWidth2 = 0f;

		if (maxLines == 1)
		{
			maxWidth2 = paint.MeasureText(text, 0, text.Length);
		}
		else
		{
			for (var i = 0; i < lineCount; i++)
			{
				if (layout.GetLineWidth(i) > maxWidth2)
				{
					maxWidth2 = layout.GetLineWidth(i);
				}
			}

			if (maxWidth2 <= targetWidth)
			{
				// this is the right size
				return paint.TextSize;
			}
		}

		// we are down to two candidates, pick the closer one
		if (high - low < precision)
		{
			return low;
		}

		if (maxWidth2 > targetWidth)
		{
			return GetTextSize(text, paint, targetWidth, maxLines, low, mid, precision, displayMetrics);
		}

		if (maxWidth2 < targetWidth)
		{
			// too small
			return GetTextSize(text, paint, targetWidth, maxLines, mid, high, precision, displayMetrics);
		}

		return mid;
	}

	/// <summary>
	/// Sets the paint's size as a side effect; callers reset it before measuring again.
	/// </summary>
	private static int getLineCount(string text, TextPaint paint, float size, float width, DisplayMetrics displayMetrics)
	{
		paint.TextSize = TypedValue.ApplyDimension(ComplexUnitType.Px, size, displayMetrics);
		var layout = new StaticLayout(text, paint, (int) width, Android.Text.Layout.Alignment.AlignNormal, 1.0f, 0.0f, true);
		return layout.LineCount;
	}

	protected void OnTextChanged(object sender, TextChangedEventArgs e)
	{
		RefitText();
	}

	protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
	{
		base.OnSizeChanged(w, h, oldw, oldh);

		// The fit depends only on width, so height-only changes skip the refit.
		if (w != oldw)
		{
			RefitText();
		}
	}

	
}
}
