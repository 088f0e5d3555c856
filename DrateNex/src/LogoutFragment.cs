/*
 * A title-less yes/no logout dialog. The view fills the shared dialog layout with logout strings.
 * Each button click reports to the supplied callbacks and then dismisses the dialog.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using DrateNex;

namespace DrateNex
{
	public class LogoutFragment : DialogFragment, View.IOnClickListener
	{

		protected IfitDialogInterface Callbacks;

		public static LogoutFragment NewInstance(IfitDialogInterface callbacks)
		{
			// Callbacks is only assigned here; when it is null, clicks just dismiss the dialog.
			LogoutFragment fragment = new LogoutFragment {Callbacks = callbacks};

			return fragment;
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			// The title feature must be removed before content is added, so this comes before
			// inflating.
			Dialog.RequestWindowFeature((int) WindowFeatures.NoTitle);

			return inflater.Inflate(Resource.Layout.ifit_dialog_layout, container, true);
		}

		public override void OnViewCreated(View view, Bundle savedInstanceState)
		{
			base.OnViewCreated(view, savedInstanceState);
			IfitTextView titleView = (IfitTextView) view.FindViewById(Resource.Id.title_view);
			if (titleView != null)
			{
				titleView.Text = Resources.GetString(Resource.String.dialog_logout_title);
			}
			IfitTextView descriptionView = (IfitTextView) view.FindViewById(Resource.Id.desc_view);
			if (descriptionView != null)
			{
				descriptionView.Text = Resources.GetString(Resource.String.dialog_logout_message);
			}
			// Title and description are optional in the layout, but both buttons must exist or the
			// text assignments throw.
			IfitTextView noButton = view.FindViewById<IfitTextView>(Resource.Id.ifit_neg_button);
			noButton.Text = Resources.GetString(Resource.String.dialog_no);
			noButton.SetOnClickListener(this);
			IfitTextView yesButton = view.FindViewById<IfitTextView>(Resource.Id.ifit_pos_button);
			yesButton.Text = Resources.GetString(Resource.String.dialog_yes);
			yesButton.SetOnClickListener(this);
		}

		public void OnClick(View view)
		{
			if (view.Id == Resource.Id.ifit_neg_button)
			{
				Callbacks?.NegativeButtonClick();
			}
			else if (view.Id == Resource.Id.ifit_pos_button)
			{
				Callbacks?.PositiveButtonClick();
			}
			// Any click, including one on a view with another id, dismisses the dialog after the
			// matching callback runs.
			Dismiss();
		}
	}
}
