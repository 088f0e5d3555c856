/*
 * Lets the user request a password reset by email. The reset button stays disabled until the
 * trimmed email text passes the email check, and pressing Done on the keyboard clicks that button.
 * A click checks the network, sends a reset request and shows a busy wheel. The callback then
 * shows a toast and, on success, presses back to leave the screen.
 */
using System;
using Android.Views;
using Android.Widget;
using DrateNex;
using Android.OS;
using Android.Text;

namespace Standalone
{
	public class ForgotPasswordFragment : AbsLoginFragment, TextView.IOnEditorActionListener
	{
		ImageButton _closeButton;
		ImageButton _forgotPasswordButton;
		ImageButton _backButton;
		IfitEditText _emailEditText;
		/// <summary>
		/// Cleared when a request starts, so repeated taps send only one request. It is set again
		/// by a failed response, or by an edit that leaves a valid address.
		/// </summary>
		private bool _canReset = true;

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			return inflater.Inflate(Resource.Layout.ForgotPasswordFragment, container, false);
		}

		public override void OnViewCreated(View view, Bundle savedInstanceState)
		{
			_closeButton = view.FindViewById<ImageButton>(Resource.Id.btnClose);
			_closeButton.Click += CloseDialog;
			_forgotPasswordButton = view.FindViewById<ImageButton>(Resource.Id.btnResetPassword);
			_forgotPasswordButton.Click += ForgotPasswordClicked;
			// Starts disabled because the field is empty until OnTextChanged sees a valid address.
			_forgotPasswordButton.Enabled = false;
			_backButton = view.FindViewById<ImageButton>(Resource.Id.btnBack);
			_backButton.Click += GoBack;
			_emailEditText = view.FindViewById<IfitEditText>(Resource.Id.etEmail);
			_emailEditText.SetOnEditorActionListener(this);
			_emailEditText.TextChanged += OnTextChanged;
		}

		/// <summary>
		/// Detaches every handler attached in OnViewCreated, so the views stop calling into this
		/// fragment once its view is gone.
		/// </summary>
		public override void OnDestroyView()
		{
			_closeButton.Click -= CloseDialog;
			_forgotPasswordButton.Click -= ForgotPasswordClicked;
			_backButton.Click -= GoBack;
			_emailEditText.SetOnEditorActionListener(null);
			_emailEditText.TextChanged -= OnTextChanged;
			base.OnDestroyView();
		}

		public void HideSoftKeyboard()
		{
			var imm = Activity.GetSystemService(Android.Content.Context.InputMethodService) as Android.Views.InputMethods.InputMethodManager;
			if (imm != null && imm.IsAcceptingText)
			{
				// Uses the window token of the focused view, and hides the keyboard only when the
				// input method reports it is taking text.
				imm.HideSoftInputFromWindow(Activity.CurrentFocus.WindowToken, Android.Views.InputMethods.HideSoftInputFlags.None);
			}
		}

		void OnTextChanged(object sender, Android.Text.TextChangedEventArgs e)
		{
			// Runs on each edit, so the button and the _canReset flag follow the current trimmed
			// text. Leading or trailing spaces do not change the result.
			bool isEmailValid = RegexUtilities.IsValidEmail(_emailEditText.Text.Trim());
			_forgotPasswordButton.Enabled = isEmailValid;
			_canReset = isEmailValid;
		}

		public bool OnEditorAction(TextView textview, Android.Views.InputMethods.ImeAction action, KeyEvent e)
		{
			if (action == Android.Views.InputMethods.ImeAction.Done)
			{
				_forgotPasswordButton.PerformClick();
			}
			// Returning false leaves the action unconsumed, so the editor's default handling still
			// runs.
			return false;
		}

		void GoBack(object sender, EventArgs args)
		{
			Activity.OnBackPressed();
		}

		void ForgotPasswordClicked(object sender, EventArgs args)
		{
			if (!NetworkUtil.IsNetworkAvailable())
			{
				Toast.MakeText(Activity, Resource.String.check_network_connection, ToastLength.Short).Show();
			}
			else
			{
				if (_canReset)
				{
					_canReset = false;
					// Checks and sends the trimmed text, as the button state comes from it.
					if (RegexUtilities.IsValidEmail(_emailEditText.Text.Trim()))
					{
						Activity.ShowBusyWheel();
						var request = new IfitCoreShared.ResetPasswordRequest(_emailEditText.Text.Trim());
						request.Execute(response =>
							{
								// Every view and toast change in this callback is posted with
								// RunOnUiThread.
								Activity.RunOnUiThread(Activity.DismissBusyWheel);
								if (response != null && !response.success)
								{
									Activity.RunOnUiThread(() =>
										{
											Toast.MakeText(Activity, Resources.GetString(Resource.String.error_occurred), ToastLength.Short).Show();
											HideSoftKeyboard();
										});
									// Re-arms the flag so the user can retry after a failed reset.
									_canReset = true;
								}
								else
								{
									Activity.RunOnUiThread(() =>
										{
											Toast.MakeText(Activity, Resources.GetString(Resource.String.reset_password_success), ToastLength.Short).Show();
											HideSoftKeyboard();
											// Clicking back runs GoBack, which leaves this screen
											// through the activity's back handling.
											_backButton.PerformClick();
										});
								}
							});
					}
					else
					{
						Toast.MakeText(Activity, Resource.String.create_invalid_email, ToastLength.Short).Show();
						// Clearing the field fires OnTextChanged, which also disables the button
						// for the empty text.
						_emailEditText.Text = "";
						_canReset = false;
						_forgotPasswordButton.Enabled = false;
					}
				}
			}
		}
	}
}
