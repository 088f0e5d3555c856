/*
 * Draws a row of dots, one per page of the pager's adapter, centred in the view, with a filled dot
 * marking the current page. OnPageScrolled keeps _currentPage and _pageOffset, so the filled dot
 * slides between dots during a swipe, while OnPageSelected moves it only when the pager is idle.
 * Nothing is drawn until SetViewPager supplies a pager with an adapter. Each setter invalidates so
 * the change shows at the next draw.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;

namespace DrateNex
{
	/// <summary>
	/// Dot row under a ViewPager: one dot per page, the current page filled. The pager's owner
	/// forwards the page-change callbacks (OnPageScrolled, OnPageSelected, OnPageScrollStateChanged).
	/// </summary>
	public class CirclePageIndicator : View
	{
		private readonly Paint _pageFill = new Paint(PaintFlags.AntiAlias);
		private readonly Paint _fill = new Paint(PaintFlags.AntiAlias);

		private ViewPager _viewPager;
		private float _radius = 3;
		private int _currentPage;
		private float _pageOffset;
		private int _scrollState;

		public CirclePageIndicator(Context context, IAttributeSet attrs)
			: base(context, attrs)
		{
			_pageFill.SetStyle(Paint.Style.Fill);
			_fill.SetStyle(Paint.Style.Fill);
		}

		public CirclePageIndicator(System.IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public int CurrentPage
		{
			get { return _currentPage; }
		}

		public void SetViewPager(ViewPager viewPager)
		{
			_viewPager = viewPager;
			_currentPage = viewPager != null ? viewPager.CurrentItem : 0;
			Invalidate();
		}

		public void SetFillColor(Color color)
		{
			_fill.Color = color;
			Invalidate();
		}

		public void SetPageColor(Color color)
		{
			_pageFill.Color = color;
			Invalidate();
		}

		public void SetRadius(float radius)
		{
			_radius = radius;
			Invalidate();
		}

		public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
		{
			_currentPage = position;
			_pageOffset = positionOffset;
			Invalidate();
		}

		public void OnPageSelected(int position)
		{
			// During a drag or settle OnPageScrolled already tracks the page, so a selection is
			// applied here only when idle.
			if (_scrollState == ViewPager.ScrollStateIdle)
			{
				_currentPage = position;
				Invalidate();
			}
		}

		public void OnPageScrollStateChanged(int state)
		{
			_scrollState = state;
		}

		protected override void OnDraw(Canvas canvas)
		{
			base.OnDraw(canvas);
			if (_viewPager == null || _viewPager.Adapter == null)
			{
				return;
			}
			int count = _viewPager.Adapter.Count;
			if (count == 0)
			{
				return;
			}
			float spacing = _radius * 3;
			// Example: radius 3 gives spacing 9, and four pages in a width of 100 start at (100 -
			// 27) / 2 = 36.5.
			float startX = (Width - spacing * (count - 1)) / 2f;
			float y = Height / 2f;
			for (int i = 0; i < count; i++)
			{
				canvas.DrawCircle(startX + i * spacing, y, _radius, _pageFill);
			}
			// Page 1 at offset 0.5 puts the filled dot at 36.5 + 1.5 * 9 = 50, halfway between two
			// dots.
			canvas.DrawCircle(startX + (_currentPage + _pageOffset) * spacing, y, _radius, _fill);
		}
	}
}
