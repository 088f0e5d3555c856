/*
 * A layout-only view that inflates its layout into itself and has no behaviour of its own; the
 * activity shows it while a scan runs and hides it otherwise.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Android.Graphics;

namespace Standalone
{
	public class FirstBleScanningView : LinearLayout
	{
		public FirstBleScanningView(Context context) : 
		base(context) {
			Initialize(context);
		}

		public FirstBleScanningView(Context context, Android.Util.IAttributeSet attrs) : 
		base(context, attrs) {
			Initialize(context);
		}

		public FirstBleScanningView(Context context, Android.Util.IAttributeSet attrs, int defStyle) : 
		base(context, attrs, defStyle){
			Initialize(context);
		}

		private void Initialize(Context context)
		{
			LayoutInflater.From(context).Inflate(Resource.Layout.FirstBleScanningView, this, true);
		}
	}
}
