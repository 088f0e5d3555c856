/*
 * Text view that uses an IfitTypeface font and implements ICheckable, so a selector drawable can
 * react to its checked state. Setting Checked refreshes the drawable state, and
 * OnCreateDrawableState adds state_checked while the flag is true.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Util;

namespace DrateNex
{
	public class IfitTextView : TextView, ICheckable
	{
		bool _isChecked;
		readonly int[] _checkedStateSet = {
			Android.Resource.Attribute.StateChecked 
		};
		
		/// <summary>
		/// Constructor the Xamarin runtime uses when wrapping an existing Java object.
		/// </summary>
		public IfitTextView (IntPtr ptr, JniHandleOwnership transfer) : base (ptr, transfer)
		{
		}

		public IfitTextView (Context context) : base (context)
		{
			SetTypeface (IfitTypeface.GetCustomTypeface (IfitTypeface.Type.ProximaRegular), TypefaceStyle.Normal);
		}
		
		public IfitTextView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			TypedArray a = context.ObtainStyledAttributes (attrs, Resource.Styleable.IfitTextView);
			SetCustomTypeface ((IfitTypeface.Type)a.GetInt (Resource.Styleable.IfitTextView_typeface, 0));
			a.Recycle ();
		}
		
		public IfitTextView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle)
		{
		}

		public void SetCustomTypeface (IfitTypeface.Type typeFaceType)
		{
			if (IsInEditMode)
				return;
			SetTypeface (typeFaceType.GetTypeface (), TypefaceStyle.Normal);
		}
		
		public void Toggle ()
		{
			Checked = !_isChecked;
		}
		
		public bool Checked 
		{
		    set 
		    { 
		        _isChecked = value;
		        // Makes Android call OnCreateDrawableState again, so selector backgrounds and
		        // colors switch between checked and unchecked at once.
		        RefreshDrawableState ();
			}
		    get { return _isChecked; }
		}
		
		protected override int[] OnCreateDrawableState (int extraSpace)
		{
			// Asks for one spare slot so state_checked can be merged in without overflowing the
			// array.
			int[] drawableState = base.OnCreateDrawableState (extraSpace + 1);
			if (Checked)
				MergeDrawableStates (drawableState, _checkedStateSet);
			return drawableState;
		}
	}
}
