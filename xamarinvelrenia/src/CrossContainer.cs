/*
 * RelativeLayout subclass that acts as both a cross view and a container. AddChild unwraps each
 * ICrossView to its Android view and adds that view as a child of this layout.
 */
using System;
using Android.Views;
using Android.Content;
using Android.Util;
using Android.Widget;
using Android.Runtime;

namespace xamarinvelrenia
{
	public class CrossContainer : RelativeLayout, ICrossView, ICrossContainer
	{
		public CrossContainer (Context context) : base(context)
		{
		}

		public virtual float PositionX {
			get {
				return base.GetX ();
			}
		}

		public virtual float PositionY {
			get {
				return base.GetY ();
			}
		}

		public void AddChild (ICrossView child)
		{
			this.AddView (child.GetContainedView ());
		}

		public override int ChildCount {
			get {
				return base.ChildCount;
			}
		}

		public virtual View GetContainedView (int index = -1)
		{
			// Index −1 returns the layout itself. Any other index returns that child, or null when
			// the index is out of range.
			return index == -1 ? this : this.GetChildAt (index);
		}

		public CrossContainer (Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public CrossContainer (Context context, IAttributeSet attrs, int style) : base(context, attrs, style)
		{
		}

		/// <summary>
		/// The Xamarin runtime uses this constructor when it wraps an existing Java object instead
		/// of creating a new one.
		/// </summary>
		public CrossContainer (IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
	}
}
