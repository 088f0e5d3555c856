/*
 * Signs in to Google through a SocialAuth adapter rather than Play Services. Login calls
 * Authorize. When the adapter calls OnComplete, the profile is copied into Person and the access
 * grant key is posted to SetupGoogleUser on the UI thread. The other callbacks and lifecycle
 * members have empty bodies.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Java.IO;
using Log = Android.Util.Log;
using SocialAuth.Android;
using Java.Interop;

namespace DrateNex
{
	public class NoGmsGPlusAuthHelper : Java.Lang.Object, IGPlusAuthHelper, IDialogListener
	{
		private SupportActivity _activity;
		private SocialAuthAdapter _adapter;
		private GPlusPerson _person;

		public void Setup (SupportActivity context)
		{
			this._activity = context;
			_adapter = new SocialAuthAdapter (this);
			// Registers the Google+ provider with the callback URL the adapter redirects to after
			// authorization.
			_adapter.AddCallBack (SocialAuthAdapter.Provider.Googleplus, "http://api.fitness.example/user/google_plus/oauthcallback");
			_person = new GPlusPerson();
		}

		public void OnActivityResult (int requestCode, Result responseCode, Intent intent)
		{
		}

		public void ResolveSignInError ()
		{
		}

		public void Login ()
		{
			_activity.SignInClicked = true;
			_adapter.Authorize (_activity, SocialAuthAdapter.Provider.Googleplus);
		}

		public void Logout ()
		{
			try
			{
				_adapter.SignOut(_activity, SocialAuthAdapter.Provider.Googleplus.ToString());
			}
			catch(System.Exception e)
			{
			}
		}

		public void Disconnect ()
		{
		}

		/// <summary>
		/// Always reports true, so SupportActivity's OnStop and Logout always call Disconnect and
		/// Logout on this helper.
		/// </summary>
		public bool IsConnected {
			get {
				return true;
			}
		}

		public GPlusPerson Person
		{
			get { return _person; }
		}

		public void OnBack ()
		{
		}

		public void OnCancel ()
		{
		}

		/// <summary>
		/// Fills Person before posting SetupGoogleUser, so the activity sees the profile when it
		/// gets the token.
		/// </summary>
		public void OnComplete (Bundle p0)
		{
			var profile = _adapter.UserProfile;
			_person.FirstName = profile.FirstName;
			_person.LastName = profile.LastName;
			_person.Email = profile.Email;

			_activity.RunOnUiThread (delegate {
				_activity.SetupGoogleUser (_adapter.CurrentProvider.AccessGrant.Key);
			});
		}

		public void OnError (SocialAuthError p0)
		{
		}


	}
}
