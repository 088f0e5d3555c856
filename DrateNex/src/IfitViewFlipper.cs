/*
 * A ViewFlipper that only adds the IFlipperIndicatorMaster interface; both constructors pass
 * straight to the base class.
 */
namespace DrateNex
{
	using Android.Content;
	using Android.OS;
	using Android.Util;
	using Android.Widget;

	public class IfitViewFlipper : ViewFlipper, IFlipperIndicatorMaster
	{
		public IfitViewFlipper(Context context) : base(context)
		{

		}

		public IfitViewFlipper(Context context, IAttributeSet attrs) : base(context, attrs)
		{

		}
	}
}
