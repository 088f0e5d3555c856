/*
 * Turns an edit text into one whose right-hand drawable acts as a button. The image comes from the
 * rightImage layout attribute, or from SetImageShown. The view listens to its own touches. While
 * the image is shown, a finger lifted over the image's horizontal span runs the listener from
 * SetOnRightImageClickListener and consumes the event; other touches pass on to normal editing.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Widget;
using Android.Views;
using Android.Graphics.Drawables;

namespace DrateNex
{
	public class IfitImageEditText : IfitEditText, View.IOnTouchListener
    {
		Drawable _rightImage;
		bool _isRightImageShown;
		View.IOnClickListener _rightImageClickListener;

		public IfitImageEditText (Context context, IAttributeSet attrs) : base(context, attrs) 
        {
			Initialize(attrs);
        }

		public IfitImageEditText (Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) 
        {
			Initialize(attrs);
		}

		private void Initialize(IAttributeSet attrs)
		{
			var arr = Context.ObtainStyledAttributes(attrs, Resource.Styleable.IfitImageEditText);
			try
			{
				// A missing attribute yields -1, so _rightImage stays null and SetImageShown has
				// no default image to fall back on.
				var rightImageId = arr.GetResourceId(Resource.Styleable.IfitImageEditText_rightImage, -1);
				if (rightImageId != -1)
				{
					_rightImage = Resources.GetDrawable(rightImageId);
				}
			}
			finally
			{
				arr?.Recycle();
			}

			SetOnTouchListener(this);
		}

		public void SetOnRightImageClickListener(View.IOnClickListener onClickListener)
		{
			_rightImageClickListener = onClickListener;
		}

		public void SetImageShown(bool isImageShown, Drawable image = null)
		{
			if(image == null)
			{
				image = _rightImage;
			}

			// Without an image (no rightImage in the layout) nothing is shown, so touches pass on.
			_isRightImageShown = isImageShown && image != null;
			SetCompoundDrawablesWithIntrinsicBounds(null, null, (isImageShown ? image : null), null);
		}

		public bool OnTouch(View v, MotionEvent e)
		{
			if (_isRightImageShown)
			{
				if (e.Action == MotionEventActions.Up)
				{
					// Index 2 of the compound drawables is the right-hand one, and its bounds come
					// from its intrinsic size. For a 200-wide view with a 48-wide image, lifts at
					// X above 152 count as a tap.
					var imageWidth = GetCompoundDrawables()[2].Bounds.Width();

					if (e.GetX() > (v.Width - imageWidth))
					{
						if(_rightImageClickListener != null)
						{
							_rightImageClickListener.OnClick(this);
						}

						// The touch is consumed even when no listener is set, so the text field
						// gets no focus or cursor move from it.
						return true;
					}
				}
			}

			return false;
		}
	}
}
