/*
 * Shows a prompt with no title that asks the user to install the app whose package is
 * GOOGLE_PLUS_PACKAGE_NAME. Confirming opens its store listing, and the other button just closes
 * the dialog. The button labels, title and message all come from string resources in
 * OnViewCreated.
 */
using System;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;

namespace DrateNex
{
	public class GooglePlusMissingDialog : DialogFragment
	{
		private const string GOOGLE_PLUS_PACKAGE_NAME = "com.google.android.apps.plus";

		public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			// The window feature has to be requested before the view is returned, while the dialog
			// window is still being set up.
			Dialog.RequestWindowFeature((int)Android.Views.WindowFeatures.NoTitle);
			return inflater.Inflate(Resource.Layout.dialog_google_plus_missing, container, false);
		}

		public override void OnViewCreated(Android.Views.View view, Bundle savedInstanceState)
		{
			var okBtn = view.FindViewById<IfitTextView>(Resource.Id.alert_dialog_btn);
			okBtn.Click += (sender, e) => {
				Dismiss();

				var playstoreIntent = new Intent(Intent.ActionView, Android.Net.Uri.Parse("market://details?id=" + GOOGLE_PLUS_PACKAGE_NAME));
				try
				{
					StartActivity(playstoreIntent);
				}
				catch (global::Android.Content.ActivityNotFoundException)
				{
					StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse("https://play.google.com/store/apps/details?id=" +
						GOOGLE_PLUS_PACKAGE_NAME)));
				}
			};
			okBtn.Text = Resources.GetString(Resource.String.sign_in_okay_btn_text);

			var negBtn = view.FindViewById<IfitTextView>(Resource.Id.alert_dialog_btn_neg);
			negBtn.Text = GetString(Resource.String.gplus_dialog_neg_btn);
			negBtn.Click += (sender, e) => {
				Dismiss();
			};

			view.FindViewById<IfitTextView>(Resource.Id.alert_dialog_title).Text = GetString(Resource.String.gplus_dialog_title);
			view.FindViewById<IfitTextView>(Resource.Id.alert_dialog_message).Text = GetString(Resource.String.gplus_dialog_message);
		}
	}
}
