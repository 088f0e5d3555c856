/*
 * Inflates a success panel with a close button and an overlay view, and routes taps on either one
 * to the same close handler.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Android.Graphics;
using Android.Text;
using Android.Text.Method;

namespace Standalone
{
	public class FirstBleSuccessfulView : RelativeLayout
	{
		private ImageButton _closeBtn;
		private View _overlay;

		public FirstBleSuccessfulView(Context context) : 
		base(context) {
			Initialize(context);
		}

		public FirstBleSuccessfulView(Context context, Android.Util.IAttributeSet attrs) : 
		base(context, attrs) {
			Initialize(context);
		}

		public FirstBleSuccessfulView(Context context, Android.Util.IAttributeSet attrs, int defStyle) : 
		base(context, attrs, defStyle){
			Initialize(context);
		}

		private void Initialize(Context context)
		{
			LayoutInflater.From(context).Inflate(Resource.Layout.FirstBleSuccessfulView, this, true);

			_closeBtn = this.FindViewById<ImageButton>(Resource.Id.close);

			_overlay = this.FindViewById<View> (Resource.Id.disappear_overlay);
			// Making the overlay clickable lets it raise Click, so a tap on it closes the panel
			// just like the close button.
			_overlay.Clickable = true;
		}


		public void AddCloseButtonListener(EventHandler cb)
		{
			this._closeBtn.Click += cb;
			this._overlay.Click += cb;
		}
	}
}
