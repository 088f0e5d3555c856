/*
 * Signs the user in with Google through a Play Services client, driven by flags kept on the owning
 * SupportActivity. Login sets SignInClicked and connects. A failed connection is stored, and if
 * the user asked to sign in, its resolution screen is launched under RC_SIGN_IN. That result comes
 * back through OnActivityResult, which reconnects. OnConnected then fetches an OAuth token on a
 * worker thread, fills Person, and posts SetupGoogleUser to the UI thread. IntentInProgress keeps
 * a second resolution from starting while one is still on screen.
 */
using System;
using Android.Gms.Auth;
using Android.Accounts;
using Android.Content;
using Android.Gms.Common;
using Android.Gms.Common.Apis;
using Android.Gms.Plus;
using Android.Gms.Plus.Model.People;
using Android.OS;
using Java.IO;
using Java.Lang;
using Android.App;
using Log = Android.Util.Log;
using Java.Interop;

namespace DrateNex
{
	/// <summary>
	/// Google sign-in through Play Services. It connects, lets the user resolve failures, then
	/// fetches a token off the UI thread and hands it to SetupGoogleUser; a token it cannot get
	/// is reported to ThirdPartyLoginResult as a failed Google login.
	/// </summary>
	public class GmsGPlusAuthHelper : Java.Lang.Object, IGPlusAuthHelper, IGoogleApiClientConnectionCallbacks, IGoogleApiClientOnConnectionFailedListener
	{
		/// <summary>
		/// Last failed connection, kept so ResolveSignInError can launch its resolution later.
		/// </summary>
		private ConnectionResult _connectionResult;
		private IGoogleApiClient _googleApiClient;
		/// <summary>
		/// Owner activity; it holds the shared SignInClicked and IntentInProgress flags and
		/// receives the login callbacks.
		/// </summary>
		private SupportActivity _activity;
		/// <summary>
		/// Filled on the worker thread in GoogleOneTimeAuthorizationCode before SetupGoogleUser is
		/// posted.
		/// </summary>
		private GPlusPerson _person;

		/// <summary>
		/// Sent as request_visible_actions with the token request; the two values are
		/// space-separated in one string.
		/// </summary>
		private const string GOOGLE_AUTH_BUNDLE = "http://schemas.google.com/AddActivity http://schemas.google.com/BuyActivity";
		/// <summary>
		/// Request code for both the resolution intent and the recoverable-auth intent, so
		/// OnActivityResult reacts only to these results.
		/// </summary>
		private const int RC_SIGN_IN = 989;

		/// <summary>
		/// Must run before any other member, since every other member uses the client or activity
		/// stored here.
		/// </summary>
		public void Setup (SupportActivity context)
		{
			this._activity = context;
			// Registers this object for both connection callbacks and asks for the Plus API with
			// login and profile scopes.
			_googleApiClient = new GoogleApiClientBuilder (_activity)
					.AddConnectionCallbacks (this)
					.AddOnConnectionFailedListener (this)
					.AddApi (PlusClass.API)
					.AddScope (PlusClass.ScopePlusLogin)
					.AddScope (PlusClass.ScopePlusProfile)
					.Build ();
			_person = new GPlusPerson ();
		}

		public void OnActivityResult (int requestCode, Result responseCode, Intent intent)
		{
			if (requestCode == RC_SIGN_IN) {
				// A cancelled or failed resolution clears SignInClicked, so the next
				// OnConnectionFailed only stores the result and does not reopen the resolution
				// screen.
				if (responseCode != Result.Ok) {
					_activity.SignInClicked = false;
				}
				_activity.IntentInProgress = false;
				// Reconnects after the user returns from the resolution or permission screen;
				// OnConnected then requests the token.
				if (!_googleApiClient.IsConnecting) {
					_googleApiClient.Connect ();
				}

				// If the client is already connected, OnConnected will not fire again, so the
				// token request is retried here.
				if(_googleApiClient.IsConnected)
					GoogleOneTimeAuthorizationCode();
			}
		}

		public void ResolveSignInError ()
		{
			// Does nothing when the failure has no resolution.
			if (_connectionResult.HasResolution) {
				try {
					_activity.IntentInProgress = true;
					// Marks the intent as in progress before launching, so OnConnectionFailed
					// ignores further failures until OnActivityResult clears the flag.
					_activity.StartIntentSenderForResult (_connectionResult.Resolution.IntentSender, RC_SIGN_IN, null, ActivityFlags.None, ActivityFlags.None, 0);
				} catch (IntentSender.SendIntentException e) {
					// If the resolution intent cannot be sent, clears the flag and tries to
					// connect again.
					_activity.IntentInProgress = false;
					_googleApiClient.Connect ();
				}
			}
		}

		public void Login ()
		{
			// While a connection attempt is under way the call is ignored, and SignInClicked is
			// not set.
			if (!_googleApiClient.IsConnecting) {
				_activity.SignInClicked = true;
				_googleApiClient.Connect ();
			}
		}

		public void Logout ()
		{
			// Clears the chosen account only on a connected client; the client then reconnects by
			// itself.
			if (_googleApiClient.IsConnected) {
				_googleApiClient.ClearDefaultAccountAndReconnect ();
			}
		}

		public void Disconnect ()
		{
			_googleApiClient.Disconnect ();
		}

		public bool IsConnected {
			get {
				return _googleApiClient.IsConnected;
			}
		}

		public GPlusPerson Person
		{
			get { return _person; }
		}

		/// <summary>
		/// Only records the failure when no resolution is on screen, and starts one only after the
		/// user has clicked sign-in.
		/// </summary>
		public void OnConnectionFailed (ConnectionResult result)
		{
			if (!_activity.IntentInProgress) {
				_connectionResult = result;
				if (_activity.SignInClicked) {
					ResolveSignInError ();
				}
			} 
		}

		public void OnConnected (Bundle connectionHint)
		{
			// Clears the click flag so a later failure does not launch a resolution without a new
			// click.
			_activity.SignInClicked = false;
			GoogleOneTimeAuthorizationCode ();
		}

		public void OnConnectionSuspended (int cause)
		{
			_googleApiClient.Connect ();
		}

		/// <summary>
		/// Runs the token request on a new thread and reports every outcome back on the UI thread.
		/// </summary>
		private void GoogleOneTimeAuthorizationCode ()
		{
			Bundle appActivities = new Bundle ();
			appActivities.PutString ("request_visible_actions", GOOGLE_AUTH_BUNDLE);
			string googlePlusAccessToken = null;
			// GoogleAuthUtil.GetToken blocks on network I/O and may not be called on the main
			// thread.
			new System.Threading.Thread (delegate() {
				try {
					// The account name comes from the connected client, so this needs a connected
					// client.
					googlePlusAccessToken = GoogleAuthUtil.GetToken (_activity, new Account (PlusClass.AccountApi.GetAccountName (_googleApiClient), "com.google"), "oauth2:https://www.googleapis.com/auth/plus.login profile", appActivities);
				} catch (IOException e) {
					Log.Error ("GoogleLogin:IOException", e.StackTrace);
					_activity.RunOnUiThread (delegate { _activity.ThirdPartyLoginResult (SupportActivity.GOOGLE, false, null, null); });
					return;
				} catch (UserRecoverableAuthException e) {
					Log.Error ("GoogleLogin:UserRecoverableAuthException", e.StackTrace);
					// The user must grant consent first; the intent returns under RC_SIGN_IN and
					// OnActivityResult retries the token request. No failure is reported in this
					// case.
					_activity.StartActivityForResult (e.Intent, RC_SIGN_IN);
					googlePlusAccessToken = null;
					return;
				} catch (GoogleAuthException e) {
					Log.Error ("GoogleLogin:GoogleAuthException", e.StackTrace);
					_activity.RunOnUiThread (delegate { _activity.ThirdPartyLoginResult (SupportActivity.GOOGLE, false, null, null); });
					return;
				} catch (System.Exception e) {
					Log.Error ("GoogleLogin:Exception", e.StackTrace);
					_activity.RunOnUiThread (delegate { _activity.ThirdPartyLoginResult (SupportActivity.GOOGLE, false, null, null); });
					return;
				}

				// Reads the profile on the worker thread before posting SetupGoogleUser, so Person
				// is filled when the activity handles the token.
				IPerson person = PlusClass.PeopleApi.GetCurrentPerson (_googleApiClient); _person.FirstName = person.Name.GivenName;
				_person.LastName = person.Name.FamilyName;
				_person.Email = PlusClass.AccountApi.GetAccountName (_googleApiClient);

				_activity.RunOnUiThread (delegate {
					_activity.SetupGoogleUser (googlePlusAccessToken);
				});
			}).Start ();
		}

	}
}
