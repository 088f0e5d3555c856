/*
 * Runs the sign-in screen. When the username field loses focus, a background thread checks that
 * the name exists. The login button is enabled only after that check passes and a password has
 * been typed. A click sends the lower-cased name and the password to the business layer. The
 * response handler posts a login message and clears the password. Premium accounts then move to
 * the first device-connection screen; other accounts get the membership dialog and have their
 * accounts removed.
 */
using System;
using Android.Views;
using Android.Widget;
using Android.Support.Design.Widget;
using DrateNex;
using Android.OS;
using Android.Text;

namespace Standalone
{
	public class IfitLoginFragment : AbsLoginFragment, View.IOnFocusChangeListener, View.IOnClickListener, TextView.IOnEditorActionListener
	{
		TextInputLayout _usernameWrapper;
		IfitImageEditText _usernameEditText;
		ImageView _usernameErrorImage;
		/// <summary>
		/// Set only by a successful existence check and cleared by UsernameError. Null means the
		/// current name has not been confirmed.
		/// </summary>
		string _validUsernameOrEmail = null;

		TextInputLayout _passwordWrapper;
		IfitImageEditText _passwordEditText;
		ImageView _passwordErrorImage;
		/// <summary>
		/// Toggled by taps on the password field's right image. It picks both the icon and whether
		/// the password text is shown.
		/// </summary>
		bool _isShowPasswordChecked = false;

		Android.Graphics.Drawables.Drawable _showPasswordDrawable, _showPasswordCheckedDrawable;

		ImageButton _loginButton;
		IfitTextView _forgotPasswordTextView;

		UsernameValidator _usernameValidator;
		ImageButton _closeButton;

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			return inflater.Inflate(Resource.Layout.IfitLoginFragment, container, false);
		}

		public override void OnViewCreated(View view, Bundle savedInstanceState)
		{

			_closeButton = view.FindViewById<ImageButton>(Resource.Id.btnClose);
			_closeButton.Click += CloseDialog;
			_usernameWrapper = view.FindViewById<TextInputLayout>(Resource.Id.etUsernameLayout);
			_usernameEditText = view.FindViewById<IfitImageEditText>(Resource.Id.etUsername);
			_usernameEditText.OnFocusChangeListener = this;

			_usernameErrorImage = view.FindViewById<ImageView>(Resource.Id.ivUsernameError);

			_passwordWrapper = view.FindViewById<TextInputLayout>(Resource.Id.etPasswordLayout);
			_passwordEditText = view.FindViewById<IfitImageEditText>(Resource.Id.etPassword);
			_passwordEditText.OnFocusChangeListener = this;
			// Taps on the right image arrive in OnClick, with the password field as the view.
			_passwordEditText.SetOnRightImageClickListener(this);
			_passwordEditText.SetOnEditorActionListener(this);
			_passwordEditText.TextChanged += OnTextChanged;

			_passwordErrorImage = view.FindViewById<ImageView>(Resource.Id.ivPasswordError);

			_showPasswordDrawable = Resources.GetDrawable(Resource.Drawable.ic_show_password);
			_showPasswordCheckedDrawable = Resources.GetDrawable(Resource.Drawable.ic_show_password_checked);

			_loginButton = view.FindViewById<ImageButton>(Resource.Id.btnLogin);
			_loginButton.Click += LoginClick;
			// Stays disabled until a password is typed and the username has been confirmed.
			_loginButton.Enabled = false;

			_forgotPasswordTextView = view.FindViewById<IfitTextView>(Resource.Id.tvForgotPassword);
			_forgotPasswordTextView.Click += ForgotPasswordClick;



		}
		public override void OnDestroyView()
		{
			_closeButton.Click -= CloseDialog;
			_usernameEditText.OnFocusChangeListener = null;
			_passwordEditText.OnFocusChangeListener = null;
			_passwordEditText.SetOnRightImageClickListener(null);
			_passwordEditText.TextChanged -= OnTextChanged;
			_loginButton.Click -= LoginClick;
			_forgotPasswordTextView.Click -= ForgotPasswordClick;
			base.OnDestroyView();
		}

		void LoginClick(object sender, EventArgs args)
		{
			// Reset first, so a click that fails validation leaves the flag false. It becomes true
			// only just before Login runs.
			Activity.IsLoggingIn = false;
			bool hasError = false;
			if (!NetworkUtil.IsNetworkAvailable())
			{
				hasError = true;
				Toast.MakeText(Activity, Resource.String.check_network_connection, ToastLength.Short).Show();
			}
			// The field may have changed since the check ran, so a confirmed name that no longer
			// equals the trimmed text counts as an error. All three checks run, so every error
			// shows at once.
			if (string.IsNullOrWhiteSpace(_validUsernameOrEmail) || !_validUsernameOrEmail.Equals(_usernameEditText.Text.Trim()))
			{
				hasError = true;
				UsernameError();
			}
			if (string.IsNullOrWhiteSpace(_passwordEditText.Text))
			{
				hasError = true;
				PasswordError();
			}

			if (!hasError)
			{
				Activity.IsLoggingIn = true;
				Login(_validUsernameOrEmail, _passwordEditText.Text);
			}
		}
		void ForgotPasswordClick(object sender, EventArgs args)
		{
			Activity.ShowForgotPassword();
		}

		public void OnClick(View v)
		{
			if (v == _passwordEditText)
			{
				_isShowPasswordChecked = !_isShowPasswordChecked;
				// The icon shows only while there is text, and the input type switches between
				// visible and masked password.
				_passwordEditText.SetImageShown(_passwordEditText.Text.Length > 0, _isShowPasswordChecked ? _showPasswordCheckedDrawable : _showPasswordDrawable);
				_passwordEditText.InputType = _isShowPasswordChecked ? (Android.Text.InputTypes.ClassText | Android.Text.InputTypes.TextVariationVisiblePassword) : (Android.Text.InputTypes.ClassText | Android.Text.InputTypes.TextVariationPassword);
				// Setting InputType on an Android text field can reset its typeface. So the cursor
				// goes back to the end and the typeface is applied again.
				_passwordEditText.SetSelection(_passwordEditText.Text.Length);
				_passwordEditText.SetTypeface(IfitTypeface.Type.ProximaBold);
				var color = Resources.GetColor(Resource.Color.ifit_grey_shade_1);
				var whiteColor = Resources.GetColor(Resource.Color.ifit_dark_grey);
				// Visible text gets the dark grey colour and masked text the lighter grey shade.
				_passwordEditText.SetTextColor(_isShowPasswordChecked ? whiteColor : color);
			}
		}
		public bool OnEditorAction(TextView v, Android.Views.InputMethods.ImeAction action, KeyEvent e)
		{
			if (action == Android.Views.InputMethods.ImeAction.Done)
			{
				_loginButton.PerformClick();
			}
			return false;
		}

		public void Login(string username, string password)
		{
			Activity.ShowBusyWheel();
			// Any account already signed in has its user data removed before the new login.
			if (IfitAccountManager.IsAuthenticated())
			{
				Activity.RemoveUserData();
			}
			// Lower-cased before sending, while the existence check ran on the trimmed text as
			// typed.
			BusinessLayer.Login(username.ToLower(), password, HandleLoginResponse);
		}
		void HandleLoginResponse(bool success)
		{
			// Cleared before the visibility check, so the flag resets even when the app is not
			// visible.
			Activity.IsLoggingIn = false;
			if (!StandaloneApp.ActivityVisible)
			{
				return;
			}
			Activity.RunOnUiThread(() =>
				{
					// Sent for both outcomes, carrying the success flag.
					xamarinvelrenia.MessageManager.SendMessage("login", new LoginEvent(success));
					_passwordEditText.Text = string.Empty;
				});
			Activity.DismissBusyWheel();
			if (success)
			{
				PrefHelper.HasLoggedIn = true;
				if (IfitAccountManager.IsPremium)
				{
					// For premium accounts, clears the stored BLE device and tears down the
					// connection. The activity is then replaced by the first device-connection
					// screen.
					Activity.Finish();
					StandalonePrefHelper.BleDevice = null;
					BleModel.Instance.DisconnectAndCleanUp();
					Activity.StartActivity(typeof(FirstBleConnectionActivity));
				}
				else
				{
					Activity.ShowMembershipDialog();
					// Non-premium sign-ins are not kept: after the membership dialog is shown, the
					// accounts are removed.
					IfitAccountManager.RemoveAllAccounts();
				}
			}
			else
			{
				// When the internet is reachable, a failed login is shown as a password error;
				// otherwise a network toast appears.
				if (NetworkUtil.InternetIsAccessible())
				{
					PasswordError();
				}
				else
				{
					Activity.RunOnUiThread(() =>
						{
							Toast.MakeText(Activity, Resource.String.check_network_connection, ToastLength.Short).Show();
						});
				}
			}
		}

		void OnTextChanged(object sender, TextChangedEventArgs e)
		{
			int length = _passwordEditText.Text.Length;
			// A password alone is not enough; a confirmed username is also required.
			_loginButton.Enabled = length > 0 && !string.IsNullOrWhiteSpace(_validUsernameOrEmail);
			_passwordEditText.SetImageShown(length > 0, _isShowPasswordChecked ? _showPasswordCheckedDrawable : _showPasswordDrawable);
		}

		public void OnFocusChange(View v, bool hasFocus)
		{
			if (v == _usernameEditText)
			{
				if (hasFocus)
				{
					_usernameEditText.SetImageShown(false, null);
					_usernameErrorImage.Visibility = ViewStates.Invisible;
					_usernameWrapper.Error = null;
				}
				else
				{
					// Cancels any check still running, so its late result cannot overwrite the
					// state for the newer name.
					if (_usernameValidator != null)
					{
						_usernameValidator.IsCancelled = true;
					}
					string username = _usernameEditText.Text.Trim();

					// An unchanged name that is already confirmed is marked valid again without a
					// new request. An empty field starts no check.
					if (!string.IsNullOrWhiteSpace(_validUsernameOrEmail) && _validUsernameOrEmail.Equals(username))
					{
						UsernameValidated();
					}
					else if (!string.IsNullOrWhiteSpace(username))
					{
						// The validator starts its own thread in its constructor. Keeping a
						// reference lets the next focus loss cancel it.
						_usernameValidator = new UsernameValidator(username, this);
					}
				}
			}
			else if (v == _passwordEditText && hasFocus)
			{
				_passwordErrorImage.Visibility = ViewStates.Gone;
				_passwordWrapper.Error = null;
			}
		}

		void UsernameValidated()
		{
			Activity.RunOnUiThread(() =>
				{
					_usernameEditText.SetImageShown(true, null);
					_usernameErrorImage.Visibility = ViewStates.Invisible;
					_usernameWrapper.Error = null;
					if (_passwordEditText.Text.Length > 0)
					{
						// Only ever enables the button; without a password it stays as it was.
						_loginButton.Enabled = true;
					}
				});
		}

		void UsernameError()
		{
			Activity.RunOnUiThread(() =>
				{
					_usernameEditText.SetImageShown(false, null);
					_usernameErrorImage.Visibility = ViewStates.Visible;
					_usernameWrapper.Error = Resources.GetString(Resource.String.login_username_error);
					// Clearing the confirmed name makes LoginClick fail and keeps OnTextChanged
					// from enabling the button.
					_validUsernameOrEmail = null;
				});
		}

		void PasswordError()
		{
			Activity.RunOnUiThread(() =>
				{
					_passwordErrorImage.Visibility = ViewStates.Visible;
					_passwordWrapper.Error = Resources.GetString(Resource.String.login_password_error);
				});
		}

		/// <summary>
		/// Runs one existence check for one name on a background thread and hands the result to the
		/// fragment on the UI thread.
		/// </summary>
		class UsernameValidator
		{
			public bool IsCancelled { get; set; }

			string _usernameOrEmail;
			/// <summary>
			/// Weak, so a pending thread does not keep a destroyed fragment alive.
			/// </summary>
			System.WeakReference<IfitLoginFragment> _reference;
			public UsernameValidator(string usernameOrEmail, IfitLoginFragment frag)
			{
				_usernameOrEmail = usernameOrEmail;
				_reference = new System.WeakReference<IfitLoginFragment>(frag);
				new System.Threading.Thread(delegate()
					{
						var request = new xamarinvelrenia.NewUserExistsRequest(usernameOrEmail);
						// Blocks this worker thread, not the UI thread, until the check returns.
						var result = request.ExecuteSynchronously();
						if (!IsCancelled)
						{
							OnResultReceived(result);
						}
					}).Start();
			}

			void OnResultReceived(bool isValid)
			{
				IfitLoginFragment frag;
				// Drops the result if the fragment has been collected or is no longer added to an
				// activity.
				if (_reference.TryGetTarget(out frag) && frag.IsAdded)
				{
					frag.Activity.RunOnUiThread(() =>
						{
							if (isValid)
							{
								frag.UsernameValidated();
								// Recorded so that LoginClick and OnTextChanged accept this name.
								frag._validUsernameOrEmail = _usernameOrEmail;
							}
							else
							{
								frag.UsernameError();
							}
						});
				}
			}
		}
	}
}
