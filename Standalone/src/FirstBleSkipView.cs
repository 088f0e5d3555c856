/*
 * Shows the skip question with no and yes buttons and lets the owner attach one handler to each.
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
	public class FirstBleSkipView : LinearLayout
	{
		private IfitTextView NoBtn;
		private IfitTextView YesBtn;

		public FirstBleSkipView(Context context) :
		base(context) {
			Initialize(context);
		}

		public FirstBleSkipView(Context context, Android.Util.IAttributeSet attrs) :
		base(context, attrs) {
			Initialize(context);
		}

		public FirstBleSkipView(Context context, Android.Util.IAttributeSet attrs, int defStyle) :
		base(context, attrs, defStyle){
			Initialize(context);
		}

		private void Initialize(Context context)
		{
			LayoutInflater.From(context).Inflate(Resource.Layout.FirstBleSkipView, this, true);

			NoBtn =  this.FindViewById<IfitTextView>(Resource.Id.ble_no);
			YesBtn =  this.FindViewById<IfitTextView>(Resource.Id.ble_yes);
		}


		/// <summary>
		/// Handlers are added with +=, so each call adds another pair instead of replacing the
		/// earlier ones; the activity hooks no to rescanning and yes to the schedule screen.
		/// </summary>
		public void AddOnClickListeners(EventHandler no, EventHandler yes)
		{
			this.NoBtn.Click += no;
			this.YesBtn.Click += yes;
		}
	}
}
