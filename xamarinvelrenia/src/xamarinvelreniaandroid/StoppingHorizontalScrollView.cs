/*
 * A horizontal scroll view that reports when scrolling has come to rest after a finger lifts.
 * Lifting starts a check that samples ScrollX every 100 ms. Once two samples match, it notifies
 * OnScrollStoppedListener and sets ScrollState back to Idle.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace xamarinvelreniaandroid

{
	public class StoppingHorizontalScrollView: HorizontalScrollView
	{
		Action mScrollerTask;

		public IOnScrollStoppedListener OnScrollStoppedListener { get; set;}

		int mInitialPosition = 0;

		const int CHECK_DURATION = 100;

		public StoppingHorizontalScrollView (Context context, IAttributeSet attrs) : base (context, attrs) 
		{ 
			Init();

		}

		public StoppingHorizontalScrollView (Context context, IAttributeSet attrs, int style) : base (context, attrs, style)
		{ 
			Init();
		}

		public StoppingHorizontalScrollView (Context context) : base (context)
		{
			Init();
		}

		public ScrollState ScrollState { get; set; }

		void Init() 
		{
			ScrollState = ScrollState.Idle;

			// Compares the current position with the one from 100 ms earlier. For example, 240
			// then 240 means stopped. 180 then 240 records 240, marks TouchScroll and reschedules,
			// so the loop repeats until motion stops.
			mScrollerTask = () =>
			{
				int newPosition = ScrollX; // the current x scroll position
				if (mInitialPosition - newPosition == 0) 
				{
					if (OnScrollStoppedListener != null) 
					{
						OnScrollStoppedListener.OnScrollStopped(this);
					}

					ScrollState = ScrollState.Idle;
				}
				else 
				{
					mInitialPosition = ScrollX;
					ScrollState = ScrollState.TouchScroll;
					PostDelayed(mScrollerTask, CHECK_DURATION);
				}
			};
			// The argument is a View.IOnTouchListener, so this binds the platform listener, not
			// the Action overload below.
			SetOnTouchListener(new StoppingHorizontalScrollViewTouchListener(this));

		}

		internal Action<View, MotionEvent> mOnTouchListener;

		internal void StartScrollerTask()
		{
			mInitialPosition = ScrollX;
			PostDelayed(mScrollerTask, CHECK_DURATION);
		}

		public override bool OnInterceptTouchEvent(MotionEvent ev)
		{
			return base.OnInterceptTouchEvent(ev);
		}

		/// <summary>
		/// Stores an extra callback that receives each touch event. It does not replace the
		/// platform listener set in Init.
		/// </summary>
		public void SetOnTouchListener(Action<View, MotionEvent> touchListener)
		{
			mOnTouchListener = touchListener;
		}
	}

	class StoppingHorizontalScrollViewTouchListener : Java.Lang.Object, View.IOnTouchListener
	{
		StoppingHorizontalScrollView mScrollView;

		public StoppingHorizontalScrollViewTouchListener(StoppingHorizontalScrollView scrollView)
		{
			mScrollView = scrollView;
		}
		public bool OnTouch(View v, MotionEvent e)
		{
			if (e.Action == MotionEventActions.Up)
				mScrollView.StartScrollerTask();

			if (mScrollView.mOnTouchListener != null)
				mScrollView.mOnTouchListener(v, e);
			// Returning false leaves the event unconsumed, so the scroll view still does its own
			// scrolling.
			return false;
		}
	}
}
