/*
 * Base activity for screens that log in with Google or Facebook. OnCreate installs a Play Services
 * Google helper in a static property that is shared by every activity, and activity results are
 * forwarded to it. OnStop and Logout disconnect Google and clear the Facebook session. Subclasses
 * implement the callbacks that SetupGoogleUser, ThirdPartyLogin and the Facebook flow report to.
 * The class also refreshes the server access token near expiry and checks network state.
 */
using System;
using System.Linq;
using Android.Accounts;
using Android.App;
using Android.Content;
using Android.Media;
using Android.Net;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Widget;
using Xamarin.Facebook;
using Xamarin.Facebook.Model;
using Xamarin.Facebook.Widget;
using xamarinvelrenia;
using Java.Lang;
using JavaException = Java.Lang.Exception;
using Android.Support.V4.Content;
using Android.Gms.Common;
using Android.Content.PM;
using Android.Util;
using Android.Gms.Auth;
using Android.Gms.Plus;
using Java.IO;
using Android.Gms.Plus.Model.People;
using Android.Gms.Common.Apis;
using SocialAuth.Android;

namespace DrateNex
{
	public abstract class SupportActivity : AppCompatActivity, Request.IGraphUserCallback
	{
		private const string NOT_AUTHORIZED = "NotAuthorized";
		public const string BusyWheelTag = "busy_wheel_login";
		public const string EMAIL = "email";
		public const string FACEBOOK = "facebook";
		public const string GOOGLE = "google";
		public const string THIRDPARTYLOGIN = "ThirdPartyLogin";

        /// <summary>
        /// Set while a Google resolution or consent screen is open; read and written by the Google
        /// helper.
        /// </summary>
        public bool IntentInProgress { get; set; }

        /// <summary>
        /// True from a sign-in click until a connection succeeds or a resolution is cancelled; read
        /// and written by the Google helper.
        /// </summary>
        public bool SignInClicked { get; set; }

		/// <summary>
		/// Static, so each new activity's OnCreate replaces the helper, and the helper is bound to
		/// the newest activity.
		/// </summary>
		public static IGPlusAuthHelper GooglePlusAuthHelper { get; set; }

		public static CrossPrefs Prefs { get; set; }

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			// A new helper is created on every OnCreate, which also covers recreation after a
			// configuration change.
			GooglePlusAuthHelper = new GmsGPlusAuthHelper ();
			GooglePlusAuthHelper.Setup (this);
		}

		protected override void OnStop ()
		{
			base.OnStop ();
			if (GooglePlusAuthHelper != null && GooglePlusAuthHelper.IsConnected) {
				GooglePlusAuthHelper.Disconnect ();
			}
			ClearFacebookSession ();
		}

		protected override void OnActivityResult (int requestCode, Result resultCode, Intent data)
		{
			base.OnActivityResult (requestCode, resultCode, data);

			// Every result goes to the helper, which acts only on its own request code.
			GooglePlusAuthHelper.OnActivityResult (requestCode, resultCode, data);
		}

		public void ClearFacebookSession ()
		{
			Session session = Session.ActiveSession;
			if (session != null && !session.IsClosed) {
				session.CloseAndClearTokenInformation ();
			}
		}

		public void GoogleSignInClick ()
		{
			// Logout runs first so any previously chosen Google account is cleared before the new
			// sign-in.
			GooglePlusAuthHelper.Logout ();
			GooglePlusAuthHelper.Login ();
		}

		/// <summary>
		/// Sends the provider token to the backend and passes the result, token and optional
		/// Facebook session to ThirdPartyLoginResult.
		/// </summary>
		protected void ThirdPartyLogin (string loginType, string accessToken, Session session = null)
		{
			BusinessLayer.ThirdPartyLogin (loginType, accessToken, true, delegate (bool loginResult) {
				ThirdPartyLoginResult (loginType, loginResult, accessToken, session);
			});
		}

		public abstract void FacebookCallback(Session session);

		public abstract void OnCompleted(IGraphUser user, Response response);

		public abstract void SetupGoogleUser (string accessToken);

		public abstract void ThirdPartyLoginResult (string loginType, bool loginResult, string accessToken, Session session);

		public virtual void Logout ()
		{
			if (GooglePlusAuthHelper != null && GooglePlusAuthHelper.IsConnected) {
				GooglePlusAuthHelper.Logout ();
				GooglePlusAuthHelper.Disconnect ();
			}

			ClearFacebookSession ();
		}

		public void AccessTokenRefreshHandler ()
		{
			// Without a stored expiration there is nothing to compare, so no refresh happens.
			if (!Prefs.Contains (PrefConstants.ACCESS_TOKEN_EXPIRATION)) {
				return;
			}

			// The stored value is Unix time, moved one day earlier. For example, a token expiring
			// at noon on one day is refreshed on any call from noon of the day before onward.
			var expirationDate = DateTimeUtils.UnixTimeToDateTime (Prefs.GetInt (PrefConstants.ACCESS_TOKEN_EXPIRATION)).AddDays (-1);
			if (System.DateTime.UtcNow >= expirationDate) {
				BusinessLayer.RefreshAccessToken<CoreRefreshAccessRequest>();
			}
		}

		public abstract void RemoveUserData ();

		public bool IsNetworkAvailable ()
		{
			var netInfo = ((ConnectivityManager)GetSystemService (Context.ConnectivityService)).ActiveNetworkInfo;
			// A network that is still connecting counts as available; only when there is none is
			// the toast shown.
			bool b = netInfo != null && netInfo.IsConnectedOrConnecting;
			if (!b) {
				Toast.MakeText (this, Resource.String.no_network_connection, ToastLength.Short).Show ();
			}
			return b;
		}
	}
}
