/*
 * Shows the nothing-found panel: a try-again button whose handler comes from outside, plus two
 * help links that open web pages. Initialize wires the links itself, so only the try-again action
 * is supplied through AddClickListener, which the activity uses to restart scanning.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Android.Graphics;

using DrateNex;

namespace Standalone
{
	public class FirstBleTryAgainView : LinearLayout
	{
        /// <summary>
        /// Help pages opened by the power and Bluetooth help links.
        /// </summary>
        private const string POWER_HELP = "https://help.example/hc/en-us/categories/201851738-Bluetooth-Equipment";
        private const string BLE_HELP = "https://help.example/hc/en-us/articles/215723578-Need-Help-Turning-on-Bluetooth-";

		private IfitTextView TryAgainBtn;
		private IfitTextView PowerHelpLink;
		private IfitTextView BleHelpLink;

		public FirstBleTryAgainView(Context context) : 
		base(context) {
			Initialize(context);
		}

		public FirstBleTryAgainView(Context context, Android.Util.IAttributeSet attrs) : 
		base(context, attrs) {
			Initialize(context);
		}

		public FirstBleTryAgainView(Context context, Android.Util.IAttributeSet attrs, int defStyle) : 
		base(context, attrs, defStyle){
			Initialize(context);
		}

        /**
         * Inflate the view and find the buttons that can be clicked.
         */
		private void Initialize(Context context)
		{
			LayoutInflater.From(context).Inflate(Resource.Layout.FirstBleTryAgainView, this, true);

			TryAgainBtn =  this.FindViewById<IfitTextView> (Resource.Id.try_again_tv);
			PowerHelpLink =  this.FindViewById<IfitTextView>(Resource.Id.power_help);
			BleHelpLink =  this.FindViewById<IfitTextView>(Resource.Id.ble_help);

			// Each link builds an ActionView intent from its address and starts it through the
			// view's context, so the system picks an app that can show the page.
			PowerHelpLink.Click += delegate {
				var uri = Android.Net.Uri.Parse(POWER_HELP);
				var intent = new Intent(Intent.ActionView, uri);
				this.Context.StartActivity(intent);
			};

			BleHelpLink.Click += delegate {
				var uri = Android.Net.Uri.Parse(BLE_HELP);
				var intent = new Intent(Intent.ActionView, uri);
				this.Context.StartActivity(intent);
			};
		}


		public void AddClickListener(EventHandler cb)
		{
			this.TryAgainBtn.Click += cb;
		}
	}
}
