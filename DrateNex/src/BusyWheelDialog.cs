/*
 * Shows the busy_wheel_dialog_layout view as a dialog fragment with no title bar and a transparent
 * window background, so only the layout itself is visible.
 */
using Android.OS;
using Android.Support.V4.App;
using Android.Views;

namespace DrateNex
{
	public class BusyWheelDialog : DialogFragment
	{

		public override Android.Views.View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var rootView = inflater.Inflate (Resource.Layout.busy_wheel_dialog_layout, container, false);
			Dialog.RequestWindowFeature ((int)WindowFeatures.NoTitle);
			Dialog.Window.SetBackgroundDrawableResource (Android.Resource.Color.Transparent);
			return rootView;
		}
	}
}
