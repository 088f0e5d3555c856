/*
 * Draws one dot per child of an IFlipperIndicatorMaster, highlights the selected one, and moves
 * the container to the next child on each tap. SetItemContainer must run before the view is drawn
 * or tapped, since OnDraw, SwitchTo and OnClick read the container's ChildCount. OnMeasure sizes
 * the row, clamps it to the minimum width and passes the result to FlipperItem children, and
 * CalculateXPos places the dots in that space. SwitchTo keeps _selectedIndex and the container's
 * DisplayedChild in step.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace DrateNex
{
	public class CircleIndicator : View, View.IOnClickListener
	{
		private readonly Paint _fillPaint = new Paint(PaintFlags.AntiAlias);
		private readonly Paint _strokePaint = new Paint(PaintFlags.AntiAlias);

		private IFlipperIndicatorMaster _itemContainer;
		private int _radius;
		private int _spaceWidth;
		private int _strokeWidth;
		private int _minWidth;
		protected int _selectedIndex;
		private Color _strokeColor;
		private Color _activeColor;
		private Color _inactiveColor;

		public CircleIndicator(Context context, IAttributeSet attrs)
			: base(context, attrs)
		{
			// In the designer the constructor stops before it reads attributes or registers the
			// click listener, so every size stays 0.
			if (IsInEditMode)
			{
				return;
			}


			if (attrs != null)
			{
				// Each attribute falls back to a dimension or color resource when the layout
				// leaves it unset. The TypedArray is recycled in finally even if a read throws.
				TypedArray a = context.ObtainStyledAttributes(attrs, Resource.Styleable.CircleFlipperIndicator);
				try
				{
					_radius = a.GetDimensionPixelSize(Resource.Styleable.CircleFlipperIndicator_indicator_radius, Resources.GetDimensionPixelSize(Resource.Dimension.flipper_indicator_default_radius));
					_spaceWidth = a.GetDimensionPixelSize(Resource.Styleable.CircleFlipperIndicator_indicator_space, Resources.GetDimensionPixelSize(Resource.Dimension.flipper_indicator_default_space));
					_strokeWidth = a.GetDimensionPixelSize(Resource.Styleable.CircleFlipperIndicator_indicator_activeStrokeWidth, Resources.GetDimensionPixelSize(Resource.Dimension.flipper_indicator_default_stroke_width));
					_minWidth = a.GetDimensionPixelSize(Resource.Styleable.CircleFlipperIndicator_indicator_minWidth, Resources.GetDimensionPixelSize(Resource.Dimension.flipper_indicator_default_min_width));

					_strokeColor = a.GetColor(Resource.Styleable.CircleFlipperIndicator_indicator_activeStrokeColor, (int)Resources.GetColor(Resource.Color.flipper_default_active_stroke));
					_activeColor = a.GetColor(Resource.Styleable.CircleFlipperIndicator_indicator_activeColor, (int)Resources.GetColor(Resource.Color.flipper_default_active_indicator));
					_inactiveColor = a.GetColor(Resource.Styleable.CircleFlipperIndicator_indicator_inactiveColor, (int)Resources.GetColor(Resource.Color.flipper_default_inactive_indicator));
				}
				finally
				{
					if (a != null)
					{
						a.Recycle();
					}

				}
			}
			SetOnClickListener(this);
		}

		public void SetItemContainer(IFlipperIndicatorMaster flipper)
		{
			_itemContainer = flipper;
		}

		public void UpdateIndicator()
		{
			RequestLayout();
			Invalidate();
		}

		protected override void OnDraw(Canvas canvas)
		{
			if (IsInEditMode)
			{
				return;
			}
			for (var i = 0; i < _itemContainer.ChildCount; i++)
			{
				if (i == _selectedIndex)
				{
					_strokePaint.Color = _strokeColor;
					_fillPaint.Color = _activeColor;
				}
				else
				{
					// Color(0) is fully transparent, so unselected dots show no ring.
					_strokePaint.Color = new Color(0);
					_fillPaint.Color = _inactiveColor;
				}
				_strokePaint.AntiAlias = true;
				_strokePaint.SetStyle(Paint.Style.Stroke);
				_strokePaint.StrokeWidth = _strokeWidth;
				_strokePaint.StrokeCap = Paint.Cap.Round;

				_fillPaint.AntiAlias = true;
				_fillPaint.SetStyle(Paint.Style.Fill);

				int position = CalculateXPos(i, _itemContainer.ChildCount);

				canvas.DrawCircle(position, _radius, _radius, _fillPaint);
				if (_strokeWidth > 0)
				{
					// A stroke is centered on its path, so shrinking the ring by half the stroke
					// keeps it inside the dot. With radius 10 and stroke 4 the ring sits at 8, and
					// its outer edge lands on 10.
					canvas.DrawCircle(position, _radius, _radius - _strokeWidth / 2, _strokePaint); //for padding
				}
			}
		}

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			int height = _radius * 2; //bounds

			int width = _radius * 2; //bounds
			if (_itemContainer != null)
			{
				int count = _itemContainer.ChildCount;
				// With 3 dots, radius 10 and spacing 5 the row is 3 × 20 + 2 × 5 = 70 wide.
				width = count * (_radius * 2) + (count - 1) * _spaceWidth;
			}

			bool needupdate = false;
			// A narrower row is widened to _minWidth, and needupdate tells each FlipperItem child
			// that the width was clamped.
			if (width < _minWidth)
			{
				width = _minWidth;
				needupdate = true;
			}

			if (_itemContainer != null)
			{
				for (int i = 0; i < _itemContainer.ChildCount; i++)
				{
					View child = _itemContainer.GetChildAt(i);
					if (child is FlipperItem)
					{
						((FlipperItem)child).UpdateIndicatorOffset(width, needupdate);
					}
				}
			}

			SetMeasuredDimension(width, height);
		}

		/// <summary>
		/// Returns the x of a dot's center. One or two dots are centered within _minWidth, while
		/// three or more are laid out from the left edge.
		/// </summary>
		private int CalculateXPos(int index, int count)
		{
			switch (count)
			{
				case 1:
					return _minWidth / (count + 1);
				case 2:
					int linelength = (_radius * 4) + _spaceWidth;
					// Example: _minWidth 100, radius 10 and spacing 5 give a 45-wide pair that
					// starts at (100 − 45) / 2 = 27 after integer division, so the centers fall at
					// 37 and 62.
					return ((_minWidth - linelength) / 2) + _radius + index * ((_radius * 2) + _spaceWidth);
				default:
					return (_radius * 2 + _spaceWidth) * index + _radius;
			}
		}

		public void SwitchTo(int index)
		{
			if (index == _selectedIndex)
			{
				return;
			}

			//turn back to 0 when reach out last one
			index = index >= _itemContainer.ChildCount ? 0 : index;
			// An index past the end has already wrapped here. With 3 children, a tap while on
			// index 2 calls SwitchTo(3), which becomes 0.
			_selectedIndex = index;
			_itemContainer.DisplayedChild = _selectedIndex;
			UpdateIndicator();
		}

		public virtual void OnClick(View view)
		{
			SwitchTo(_selectedIndex + 1);
		}

		public int GetRadius()
		{
			return _radius;
		}

		public void SetRadius(int radius)
		{
			// The radius, spacing and stroke setters only invalidate, so the measured size changes
			// on the next layout pass, for example after UpdateIndicator.
			_radius = radius;
			Invalidate();
		}

		public void SetSpaceWidth(int spaceWidth)
		{
			_spaceWidth = spaceWidth;
			Invalidate();
		}

		public void SetStrokeWidth(int strokeWidth)
		{
			_strokeWidth = strokeWidth;
			Invalidate();
		}

		public void SetMinWidth(int minWidth)
		{
			_minWidth = minWidth;
		}

		public int GetSelectedIndex()
		{
			return _selectedIndex;
		}

		public void SetStrokeColor(int strokeColor)
		{
			_strokeColor = new Color(strokeColor);
		}

		public void SetActiveColor(int activeColor)
		{
			_activeColor = new Color(activeColor);
		}

		public void SetInactiveColor(int inactiveColor)
		{
			_inactiveColor = new Color(inactiveColor);
		}

		public void SetStrokeColor(Color strokeColor)
		{
			_strokeColor = strokeColor;
		}

		public void SetActiveColor(Color activeColor)
		{
			_activeColor = activeColor;
		}

		public void SetInactiveColor(Color inactiveColor)
		{
			_inactiveColor = inactiveColor;
		}

		public void ResetSelection()
		{
			// Resets only the index: nothing is redrawn and the container's DisplayedChild is left
			// as it was.
			_selectedIndex = 0;
		}
	}
}
