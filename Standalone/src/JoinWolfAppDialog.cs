/*
 * Shows a two-button message dialog built from the generic message layout. The title, text and
 * button labels come from string resources, and the highlighted text is hidden. The "no" button
 * dismisses the dialog, while the "yes" button opens a store page through a view intent.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Runtime;

namespace Standalone
{
	public class JoinWolfAppDialog : DialogFragment
	{
		public Action OnPositiveBtnClicked{ get; set; }
		const string _url = "https://play.google.com/store/apps/details?id=com.fitline.wolf";

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			// Window features must be requested before the dialog's content is set, so this runs
			// before the view is returned.
			Dialog.RequestWindowFeature ((int)WindowFeatures.NoTitle);
			return inflater.Inflate (Resource.Layout.dialogfrag_genericmsg, container, true);
		}

		public override void OnViewCreated (View view, Bundle savedInstanceState)
		{
			TextView dialogBttnNo = view.FindViewById<TextView> (Resource.Id.dialog_no_btn);
			TextView dialogBttnYes = view.FindViewById<TextView> (Resource.Id.dialog_yes_btn);
			TextView dialogTitle = view.FindViewById<TextView> (Resource.Id.dialog_title);
			TextView dialogText = view.FindViewById<TextView> (Resource.Id.dialog_text);
			TextView dialogHighlightedText = view.FindViewById<TextView> (Resource.Id.dialog_highlighted_text);

			dialogHighlightedText.Visibility = ViewStates.Gone;

			dialogTitle.Text = GetString (Resource.String.no_wolf_title);
			dialogText.Text = GetString (Resource.String.no_wolf_text);

			dialogBttnNo.Text = GetString (Resource.String.no_response);
			dialogBttnNo.Visibility = ViewStates.Visible;
			dialogBttnNo.Click += (object sender, EventArgs e) => {
				Dismiss ();
			};

			dialogBttnYes.Text = GetString (Resource.String.download_wolf);
			// This button does not dismiss the dialog, so it stays open behind the opened page.
			dialogBttnYes.Click += (object sender, EventArgs e) => {
				OpenLink ();
			};
		}

		void OpenLink ()
		{
			// The system chooses which installed app handles the link.
			var i = new Intent (Intent.ActionView);
			i.SetData (Android.Net.Uri.Parse (_url));
			Activity.StartActivity (i);
		}
	}
}
