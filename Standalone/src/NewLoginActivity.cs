using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using DrateNex;

namespace Standalone
{
	/// <summary>
	/// The login host, and the app's start: shows the login form (IfitLoginFragment), the
	/// forgot-password form on top of it, the busy wheel while a request runs, and the membership
	/// dialog for an account without a membership. FirstBleConnectionActivity and ScheduleActivity
	/// name it PreLoginPagerActivity.
	/// </summary>
	[Activity(Label = "@string/app_name", MainLauncher = true, ScreenOrientation = ScreenOrientation.Landscape, Theme = "@style/DrateNexTheme", Icon = "@mipmap/ic_launcher", WindowSoftInputMode = Android.Views.SoftInput.AdjustResize)]
	public class NewLoginActivity : AppCompatActivity
	{
		public bool IsLoggingIn { get; set; }

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			SetContentView(Resource.Layout.activity_login);
			if (savedInstanceState == null)
			{
				SupportFragmentManager.BeginTransaction().Add(Resource.Id.login_container, new IfitLoginFragment()).Commit();
			}
		}

		protected override void OnResume()
		{
			base.OnResume();
			StandaloneApp.ActivityResumed();
		}

		protected override void OnPause()
		{
			base.OnPause();
			StandaloneApp.ActivityPaused();
		}

		public void ShowForgotPassword()
		{
			SupportFragmentManager.BeginTransaction()
				.Replace(Resource.Id.login_container, new ForgotPasswordFragment())
				.AddToBackStack(null)
				.Commit();
		}

		public void ShowBusyWheel()
		{
			RunOnUiThread(() => new BusyWheelDialog { Cancelable = false }.Show(SupportFragmentManager, SupportActivity.BusyWheelTag));
		}

		public void DismissBusyWheel()
		{
			RunOnUiThread(() => (SupportFragmentManager.FindFragmentByTag(SupportActivity.BusyWheelTag) as BusyWheelDialog)?.Dismiss());
		}

		/// <summary>
		/// Tells a user signed in without a membership that the app needs one; the positive button
		/// opens the registration page.
		/// </summary>
		public void ShowMembershipDialog()
		{
			RunOnUiThread(() => new AlertDialog.Builder(this)
				.SetTitle(GetString(Resource.String.membership_dialog_title))
				.SetMessage(GetString(Resource.String.membership_dialog_message))
				.SetPositiveButton(GetString(Resource.String.membership_dialog_positive), new OpenLinkListener(this, SharedConstants.IfitRegistration))
				.SetNegativeButton(GetString(Resource.String.membership_dialog_negative), null)
				.Show());
		}

		public void RemoveUserData()
		{
			IfitAccountManager.RemoveAllAccounts();
		}

		class OpenLinkListener : Java.Lang.Object, IDialogInterfaceOnClickListener
		{
			readonly Context _context;
			readonly string _link;

			public OpenLinkListener(Context context, string link)
			{
				_context = context;
				_link = link;
			}

			public void OnClick(IDialogInterface dialog, int which)
			{
				_context.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse(_link)));
			}
		}
	}
}
